/*
 * Holds one row identified by the numeric key vart_key_vart within a Mandant, with a code
 * vart_vart, a description, an editor number and an edit date. Kennzeichen, Schluessel and
 * Bezeichnung return String.Empty whatever the fields hold. Only _ErmittleID builds the identity
 * from the key. Setters route each change through CheckPropertyChanged, and messages come from one
 * static VartPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	[Serializable]
	[IdClass("vart_key_vart")]
    [GenVerknüpfung(typeof(Vart), "vart_mandant", "==", "Mandant")]
    public class Vart : AbbildungBasis, IAbbildung
	{	
		private byte _vart_mandant;
		private int _vart_key_vart;
		private string _vart_vart;
		private string _vart_bez;
		private short _vart_editor;
		private DateTime _vart_editdat;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// Constant result; neither vart_vart nor vart_bez is read here.
			get {
						return String.Empty;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			// Not taken from vart_key_vart, so every Vart reports the same Schluessel, unlike the
			// ID built by _ErmittleID.
			get {
						return String.Empty;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return String.Empty;
			    }
		}

		/// <summary>
		/// The identity pairs the column name with the numeric key, so two rows with the same code
		/// but different keys get different IDs.
		/// </summary>
		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("vart_key_vart", vart_key_vart);
		}

		/// <summary>
		/// Fremdschlüssel vart_mandant 
		/// </summary>
		public byte Mandant { get { return vart_mandant; } set { vart_mandant = value; } }

		public byte vart_mandant
		{
			get {
						return _vart_mandant;
			    }
			set {
						CheckPropertyChanged("vart_mandant", ref _vart_mandant, ref value);
				}
		}
		
		/// <summary>Gesetzt wird er vom Datenbankgenerator</summary>
		public int vart_key_vart
		{
			get {
						return _vart_key_vart;
			    }
			// The key is the only field that feeds _ErmittleID, so setting it changes the identity
			// of the row.
			set {
						CheckPropertyChanged("vart_key_vart", ref _vart_key_vart, ref value);
				}
		}
		
		[StringLaenge(6)]
		public string vart_vart
		{
			get {
						return _vart_vart;
			    }
			set {
						CheckPropertyChanged("vart_vart", ref _vart_vart, ref value);
				}
		}
		
		[StringLaenge(50)]
		public string vart_bez
		{
			get {
						return _vart_bez;
			    }
			set {
						CheckPropertyChanged("vart_bez", ref _vart_bez, ref value);
				}
		}
		
		public short vart_editor
		{
			get {
						return _vart_editor;
			    }
			set {
						CheckPropertyChanged("vart_editor", ref _vart_editor, ref value);
				}
		}
		
		public DateTime vart_editdat
		{
			get {
						return _vart_editdat;
			    }
			set {
						CheckPropertyChanged("vart_editdat", ref _vart_editdat, ref value);
				}
		}

		/// <summary>
		/// Asks with an empty column name for the message on the whole object; the indexer passes a
		/// property name, both through the shared VartPruefung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Vart" /> class.
        /// </summary>
        public Vart()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Vart-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new VartPruefung();
    }
}
