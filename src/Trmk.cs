/*
 * Holds one row keyed by the text code trmk_trademark within a Mandant. The row also carries a
 * description, an editor number, an edit date and a further code trmk_external_trademark.
 * trmk_trademark drives Kennzeichen, Schluessel, _ErmittleID and the string and int views of the
 * code. Each setter passes its change through CheckPropertyChanged. Equality and hashing work by
 * value, and validation messages come from one static TrmkPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	/// <summary>
	/// IdClass names trmk_trademark as the identifying column; GenVerknüpfung pairs trmk_mandant
	/// with the Mandant property under "==".
	/// </summary>
	[Serializable]
	[IdClass("trmk_trademark")]
    [GenVerknüpfung(typeof(Trmk),"trmk_mandant", "==", "Mandant")]
    public class Trmk : AbbildungBasis, IAbbildung, IEquatable<Trmk>
	{	
		private string _trmk_trademark;
		private byte _trmk_mandant;
		private string _trmk_bez;
		private short _trmk_editor;
		private DateTime _trmk_editdat;
		private string _trmk_external_trademark;
 
        public bool Equals(Trmk other)
        {
	         if (ReferenceEquals(null, other))
	         {
				return false;
			}
            if (ReferenceEquals(this, other))
	         {
				 return true;
			 }
			// Compares trademark, Mandant, description, editor and edit date;
			// trmk_external_trademark takes no part in this or in the hash below, so two rows that
			// differ only there compare equal.
			return string.Equals(_trmk_trademark, other._trmk_trademark) && _trmk_mandant == other._trmk_mandant && string.Equals(_trmk_bez, other._trmk_bez) && _trmk_editor == other._trmk_editor && _trmk_editdat.Equals(other._trmk_editdat);
        }

        public override bool Equals(Object obj)
        {
	         if (ReferenceEquals(null, obj))
	         {
		         return false;
		     }
            if (ReferenceEquals(this, obj))
	         {
		         return true;
		     }
	         // Exact type match, so an object of a derived type is never equal to a plain Trmk.
	         if (obj.GetType() != this.GetType())
			 {
				return false;
			}
			return Equals((Trmk)obj);
        }

        public override int GetHashCode()
        {
	         unchecked
				{
					// Starts from the trademark, with null counted as 0, then folds in the same
					// fields as Equals; with a null trademark and Mandant 3, the second step gives
					// 0*397 ^ 3 = 3.
					var hashCode = (_trmk_trademark != null ? _trmk_trademark.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _trmk_mandant.GetHashCode();
					hashCode = (hashCode * 397) ^ (_trmk_bez != null ? _trmk_bez.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _trmk_editor.GetHashCode();
					hashCode = (hashCode * 397) ^ _trmk_editdat.GetHashCode();
					return hashCode;
			 }
        }

        public static bool operator ==(Trmk left, Trmk right)
        {
	         // Static object.Equals: both null are equal, one null is not, otherwise the
	         // Equals(object) override decides.
	         return Equals(left, right);
        }

        public static bool operator !=(Trmk left, Trmk right)
        {
	         return !Equals(left, right);
        }

        /// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get { return trmk_trademark; }
		}

        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return trmk_trademark; }
        }

        [IgnoreDataMember]
        public int KennzeichenInt
        {
            // Convert.ToInt32 gives 0 for a null trademark and throws for text that is not an int,
            // so "0012" gives 12 while letters throw FormatException.
            get { return Convert.ToInt32(trmk_trademark); }
        }

        /// <summary>
        /// trmk_trademark is declared as string, so this is true exactly when the trademark is not
        /// null.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            // Calls GetType only on a set code, so a null code gives false.
            get { return trmk_trademark?.GetType() == typeof(string); }
        }
		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			// The text code is both key and Kennzeichen, so renaming a trademark changes the
			// identity of the row.
			get {
						return trmk_trademark;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return trmk_bez;
			    }
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("trmk_trademark", trmk_trademark);
		}

		/// <summary>
		/// Fremdschlüssel trmk_mandant 
		/// </summary>
		public byte Mandant { get { return trmk_mandant; } set { trmk_mandant = value; } }

		[StringLaenge(4)]
		public string trmk_trademark
		{
			get {
						return _trmk_trademark;
			    }
			set {
						CheckPropertyChanged("trmk_trademark", ref _trmk_trademark, ref value);
				}
		}
		
		public byte trmk_mandant
		{
			get {
						return _trmk_mandant;
			    }
			set {
						CheckPropertyChanged("trmk_mandant", ref _trmk_mandant, ref value);
				}
		}
		
		[StringLaenge(35)]
		public string trmk_bez
		{
			get {
						return _trmk_bez;
			    }
			set {
						CheckPropertyChanged("trmk_bez", ref _trmk_bez, ref value);
				}
		}
		
		public short trmk_editor
		{
			get {
						return _trmk_editor;
			    }
			set {
						CheckPropertyChanged("trmk_editor", ref _trmk_editor, ref value);
				}
		}
		
		public DateTime trmk_editdat
		{
			get {
						return _trmk_editdat;
			    }
			set {
						CheckPropertyChanged("trmk_editdat", ref _trmk_editdat, ref value);
				}
		}
		
		[StringLaenge(6)]
		public string trmk_external_trademark
		{
			get {
						return _trmk_external_trademark;
			    }
			set {
						CheckPropertyChanged("trmk_external_trademark", ref _trmk_external_trademark, ref value);
				}
		}

		/// <summary>
		/// Whole-object message with an empty column name; the indexer below asks about a single
		/// property, both through the shared TrmkPruefung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Trmk" /> class.
        /// </summary>
        public Trmk()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Trmk-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new TrmkPruefung();
    }
}
