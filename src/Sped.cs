using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	/// <summary>
	/// Record of one row of the carrier table, scoped to a client through sped_mandant. The
	/// GenVerknüpfung attribute ties sped_mandant to the Mandant property with "==".
	/// </summary>
	[Serializable]
	[IdClass("sped_key_sped")]
	[GenVerknüpfung(typeof(Sped),"sped_mandant","==", "Mandant")]
    public class Sped : AbbildungBasis, IAbbildung
	{	
		/// <summary>
		/// Each backing field is written only through CheckPropertyChanged, so every change goes
		/// through the base class's change reporting.
		/// </summary>
		private byte _sped_mandant;
		private int _sped_key_sped;
		private string _sped_kuerzel;
		private short _sped_editor;
		private DateTime _sped_editdat;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get {
						// The short code is the display key here, because this record has no
						// separate description column.
						return sped_kuerzel;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			get {
						// The generated integer key is the primary key, not the short code. Two
						// rows may therefore share a code and still differ by key.
						return sped_key_sped;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						// Returns the same value as Kennzeichen, because sped_kuerzel is the only
						// text column.
						return sped_kuerzel;
			    }
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
		    // The column name passed here must match the IdClass attribute, so that the key built
		    // here names the same column as the class.
		    return ErzeugeID("sped_key_sped", sped_key_sped);
		}

		/// <summary>
		/// Fremdschlüssel sped_mandant 
		/// </summary>
		public byte Mandant { get { return sped_mandant; } set { sped_mandant = value; } }

		/// <summary>
		/// Mandant and sped_mandant share one field, so setting either one reports a change under
		/// the name "sped_mandant".
		/// </summary>
		public byte sped_mandant
		{
			get {
						return _sped_mandant;
			    }
			set {
						// The field and the value are passed by ref so that the base class can
						// compare them and store the new value itself.
						CheckPropertyChanged("sped_mandant", ref _sped_mandant, ref value);
				}
		}
		
		/// <summary>Gesetzt wird er vom Datenbankgenerator</summary>
		public int sped_key_sped
		{
			get {
						return _sped_key_sped;
			    }
			set {
						// The database generator fills this value, so a new record carries the
						// default 0 until it is saved.
						CheckPropertyChanged("sped_key_sped", ref _sped_key_sped, ref value);
				}
		}
		
		public string sped_kuerzel
		{
			get {
						return _sped_kuerzel;
			    }
			set {
						CheckPropertyChanged("sped_kuerzel", ref _sped_kuerzel, ref value);
				}
		}
		
		public short sped_editor
		{
			get {
						return _sped_editor;
			    }
			set {
						CheckPropertyChanged("sped_editor", ref _sped_editor, ref value);
				}
		}
		
		public DateTime sped_editdat
		{
			get {
						return _sped_editdat;
			    }
			set {
						CheckPropertyChanged("sped_editdat", ref _sped_editdat, ref value);
				}
		}

		/// <summary>
		/// An empty column name asks the shared SpedPruefung for the messages of the whole record,
		/// not of one property.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Sped" /> class.
        /// </summary>
        public Sped()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Sped-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new SpedPruefung();
    }
}
