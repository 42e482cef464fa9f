/*
 * Holds one row keyed by the text code vere_verein within a Mandant. The row also carries a
 * description, a memo, a catalog prefix, a nullable catalog flag, an editor number, an edit date
 * and an int field vere_key_lief. The code feeds Kennzeichen, Schluessel and _ErmittleID, and
 * Bezeichnung exposes vere_bez. Each setter passes its change through CheckPropertyChanged.
 * Validation messages come from one static VerePruefung instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	/// <summary>
	/// IdClass names vere_verein as the identifying column; GenVerknüpfung pairs vere_mandant with
	/// the Mandant property under "==".
	/// </summary>
	[Serializable]
    [IdClass("vere_verein")]
    [GenVerknüpfung(typeof(Vere), "vere_mandant", "==", "Mandant")]
    public class Vere : AbbildungBasis, IAbbildung
	{	
		private byte _vere_mandant;
		private string _vere_verein;
		private string _vere_bez;
		private string _vere_memo;
		private string _vere_katalogpraefix;
		private bool? _vere_katalogersteller;
		private short _vere_editor;
		private DateTime _vere_editdat;
		private int _vere_key_lief;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get {
						return vere_verein;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			// Same value as Kennzeichen, so the text code is both the display code and the key of
			// the row.
			get {
						return vere_verein;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return vere_bez;
			    }
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("vere_verein", vere_verein);
		}

		/// <summary>
		/// Fremdschlüssel vere_mandant 
		/// </summary>
		public byte Mandant { get { return vere_mandant; } set { vere_mandant = value; } }

		public byte vere_mandant
		{
			get {
						return _vere_mandant;
			    }
			set {
						CheckPropertyChanged("vere_mandant", ref _vere_mandant, ref value);
				}
		}
		
		public string vere_verein
		{
			get {
						return _vere_verein;
			    }
			set {
						CheckPropertyChanged("vere_verein", ref _vere_verein, ref value);
				}
		}
		
		public string vere_bez
		{
			get {
						return _vere_bez;
			    }
			set {
						CheckPropertyChanged("vere_bez", ref _vere_bez, ref value);
				}
		}
		
		public string vere_memo
		{
			get {
						return _vere_memo;
			    }
			set {
						CheckPropertyChanged("vere_memo", ref _vere_memo, ref value);
				}
		}
		
		public string vere_katalogpraefix
		{
			get {
						return _vere_katalogpraefix;
			    }
			set {
						CheckPropertyChanged("vere_katalogpraefix", ref _vere_katalogpraefix, ref value);
				}
		}
		
		/// <summary>
		/// Nullable, so this field has three states: true, false and null for no value; callers
		/// that test it must handle null.
		/// </summary>
		public bool? vere_katalogersteller
		{
			get {
						return _vere_katalogersteller;
			    }
			set {
						CheckPropertyChanged("vere_katalogersteller", ref _vere_katalogersteller, ref value);
				}
		}
		
		public short vere_editor
		{
			get {
						return _vere_editor;
			    }
			set {
						CheckPropertyChanged("vere_editor", ref _vere_editor, ref value);
				}
		}
		
		public DateTime vere_editdat
		{
			get {
						return _vere_editdat;
			    }
			set {
						CheckPropertyChanged("vere_editdat", ref _vere_editdat, ref value);
				}
		}
		
		/// <summary>
		/// A plain int, so it reads as 0 until set; it takes no part in Kennzeichen, Schluessel or
		/// the ID.
		/// </summary>
		public int vere_key_lief
		{
			get {
						return _vere_key_lief;
			    }
			set {
						CheckPropertyChanged("vere_key_lief", ref _vere_key_lief, ref value);
				}
		}

		/// <summary>
		/// Whole-object message with an empty column name; the indexer below passes a property
		/// name, both through the shared VerePruefung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Vere" /> class.
        /// </summary>
        public Vere()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Vere-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new VerePruefung();
    }
}
