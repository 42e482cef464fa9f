/*
 * Holds one row identified by the numeric key stkz_key_stkz within a Mandant. The row also carries
 * a short code stkz_stkz, a description, an editor number and an edit date. The code feeds
 * Kennzeichen, the display text and the string and int views of the code, while the key feeds
 * Schluessel and _ErmittleID. Each setter passes its change through CheckPropertyChanged. Equality
 * and hashing compare all six backing fields, and validation messages come from one static
 * StkzPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	/// <summary>
	/// GenVerknüpfung pairs the column stkz_mandant with the Mandant property under "==", and
	/// IdClass names stkz_key_stkz as the identifying column.
	/// </summary>
	[Serializable]
    [GenVerknüpfung(typeof(Stkz), "stkz_mandant", "==", "Mandant")]
    [IdClass("stkz_key_stkz")]
    public class Stkz : AbbildungBasis, IAbbildung, IEquatable<Stkz>
	{	
		private byte _stkz_mandant;
		private int _stkz_key_stkz;
		private string _stkz_stkz;
		private string _stkz_bez;
		private short _stkz_editor;
		private DateTime _stkz_editdat;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get {
						return stkz_stkz;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			// Unlike Kennzeichen, which gives the code, the key here is the numeric stkz_key_stkz,
			// so two rows can share a code yet differ in Schluessel.
			get {
						return stkz_key_stkz;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return stkz_bez;
			    }
		}
        /// <summary>
        /// Werte,die allgemein im Anzeigetext eines Verweises verwendet werden.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // Joins code and description with one space; C# concatenation turns null into empty
            // text, so code "A1" with description "Standard" gives "A1 Standard", and a null code
            // gives " Standard".
            get
            {		return stkz_stkz + " " + stkz_bez;
            }
        }
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get
            {
	             return stkz_stkz;
            }
        }

        /// <summary>
        /// Convert.ToInt32 on a string gives 0 for null and throws FormatException for non-digits
        /// or OverflowException beyond the int range; "042" gives 42.
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            get
            {
	             return Convert.ToInt32(stkz_stkz);
            }
        }

        /// <summary>
        /// Because stkz_stkz is declared as string, this is true exactly when the code is not null.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            get
            {
	             // Calls GetType only on a set code, so a null code returns false instead of throwing.
	             return stkz_stkz?.GetType() == typeof(string);
            }
        }

        public override string ToString()
        {
	         
			// Starts with the numeric key, so "KeyStkz 7, Kennz A1, Bez Standard" for key 7.
			return string.Format("KeyStkz {0}, Kennz {1}, Bez {2}", stkz_key_stkz, stkz_stkz, stkz_bez);
        }

        public bool Equals(Stkz other)
        {
	         if (ReferenceEquals(null, other))
	         {
				return false;
			}
            if (ReferenceEquals(this, other))
	         {
				 return true;
			 }
			// Includes the numeric key as well as the code, description, Mandant, editor and edit
			// date; a change in any of them breaks equality.
			return _stkz_mandant == other._stkz_mandant && _stkz_key_stkz == other._stkz_key_stkz && String.Equals(_stkz_stkz, other._stkz_stkz) && String.Equals(_stkz_bez, other._stkz_bez) && _stkz_editor == other._stkz_editor && _stkz_editdat.Equals(other._stkz_editdat);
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
	         if (obj.GetType() != this.GetType())
			 {
				return false;
			}
			return Equals((Stkz)obj);
        }

        public override int GetHashCode()
        {
	         unchecked
				{
					var hashCode = _stkz_mandant.GetHashCode();
					// The int key is XORed in directly; int.GetHashCode returns the value itself,
					// so this matches hashing it.
					hashCode = (hashCode * 397) ^ _stkz_key_stkz;
					hashCode = (hashCode * 397) ^ (_stkz_stkz != null ? _stkz_stkz.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (_stkz_bez != null ? _stkz_bez.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _stkz_editor.GetHashCode();
					hashCode = (hashCode * 397) ^ _stkz_editdat.GetHashCode();
					return hashCode;
			 }
        }

        public static bool operator ==(Stkz left, Stkz right)
        {
             // Static object.Equals: null on both sides is equal, null on one side is not,
             // otherwise the Equals(object) override decides.
             return Equals(left, right);
        }

        public static bool operator !=(Stkz left, Stkz right)
        {
             return !Equals(left, right);
        }

		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("stkz_key_stkz", stkz_key_stkz);
		}

		/// <summary>
		/// Fremdschlüssel stkz_mandant 
		/// </summary>
		public byte Mandant { get { return stkz_mandant; } set { stkz_mandant = value; } }

		public byte stkz_mandant
		{
			get {
						return _stkz_mandant;
			    }
			set {
						CheckPropertyChanged("stkz_mandant", ref _stkz_mandant, ref value);
				}
		}
		
		/// <summary>Gesetzt wird er vom Datenbankgenerator</summary>
		public int stkz_key_stkz
		{
			get {
						return _stkz_key_stkz;
			    }
			// The key also drives Schluessel and _ErmittleID, so setting it changes the identity
			// reported for the row.
			set {
						CheckPropertyChanged("stkz_key_stkz", ref _stkz_key_stkz, ref value);
				}
		}
		
		[StringLaenge(6)]
		public string stkz_stkz
		{
			get {
						return _stkz_stkz;
			    }
			set {
						CheckPropertyChanged("stkz_stkz", ref _stkz_stkz, ref value);
				}
		}
		
		[StringLaenge(25)]
		public string stkz_bez
		{
			get {
						return _stkz_bez;
			    }
			set {
						CheckPropertyChanged("stkz_bez", ref _stkz_bez, ref value);
				}
		}
		
		public short stkz_editor
		{
			get {
						return _stkz_editor;
			    }
			set {
						CheckPropertyChanged("stkz_editor", ref _stkz_editor, ref value);
				}
		}
		
		public DateTime stkz_editdat
		{
			get {
						return _stkz_editdat;
			    }
			set {
						CheckPropertyChanged("stkz_editdat", ref _stkz_editdat, ref value);
				}
		}

		/// <summary>
		/// Empty column name asks for the message for the whole object; the indexer below asks for
		/// a single property, both through the shared StkzPruefung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Stkz" /> class.
        /// </summary>
        public Stkz()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Stkz-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new StkzPruefung();
    }
}
