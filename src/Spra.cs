/*
 * Holds one row keyed by the short code spra_spr within a Mandant, together with a description, an
 * editor number and an edit date. Every column setter hands the column name, the backing field by
 * reference and the new value to the inherited CheckPropertyChanged. Kennzeichen, Schluessel and
 * _ErmittleID all derive from spra_spr, and Bezeichnung exposes spra_bez. Equality and hashing
 * work by value over all five backing fields. Error and the indexer take their messages from one
 * static SpraPruefung instance through ErmittleFehlermeldung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	/// <summary>
	/// IdClass names spra_spr as the identifying column, and GenVerknüpfung pairs the column
	/// spra_mandant with the Mandant property under the "==" operator.
	/// </summary>
	[Serializable]
	[IdClass("spra_spr")]
    [GenVerknüpfung(typeof(Spra), "spra_mandant", "==", "Mandant")]
    public class Spra : AbbildungBasis, IAbbildung, IEquatable<Spra>
	{	
		private byte _spra_mandant;
		private string _spra_spr;
		private string _spra_bez;
		private short _spra_editor;
		private DateTime _spra_editdat;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get {
						return spra_spr;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			// Same value as Kennzeichen: the code itself is the key, so changing spra_spr also
			// changes the identity that _ErmittleID builds.
			get {
						return spra_spr;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return spra_bez;
			    }
		}
        public override string ToString()
        {
	         
			// Null fields render as empty text, so code "AB" with a null description gives "Kennz
			// AB, Bez ".
			return string.Format("Kennz {0}, Bez {1}", spra_spr, spra_bez);
        }

        public bool Equals(Spra other)
        {
	         if (ReferenceEquals(null, other))
	         {
				return false;
			}
            if (ReferenceEquals(this, other))
	         {
				 return true;
			 }
			// Compares every backing field, including editor and edit date, so two rows with the
			// same code but a different edit time are not equal; static String.Equals treats two
			// null strings as equal.
			return _spra_mandant == other._spra_mandant && String.Equals(_spra_spr, other._spra_spr) && String.Equals(_spra_bez, other._spra_bez) && _spra_editor == other._spra_editor && _spra_editdat.Equals(other._spra_editdat);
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
	         // Requires the exact same runtime type, so an instance of a class derived from Spra
	         // never equals a plain Spra, even with equal fields.
	         if (obj.GetType() != this.GetType())
			 {
				return false;
			}
			return Equals((Spra)obj);
        }

        public override int GetHashCode()
        {
	         // unchecked lets the multiplications wrap instead of throwing in a checked build; the
	         // same five fields as in Equals are hashed, so equal objects get equal codes. For
	         // Mandant 2 and a null code, the first two steps give 2 and then 2*397 ^ 0 = 794.
	         unchecked
				{
					var hashCode = _spra_mandant.GetHashCode();
					hashCode = (hashCode * 397) ^ (_spra_spr != null ? _spra_spr.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (_spra_bez != null ? _spra_bez.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _spra_editor.GetHashCode();
					hashCode = (hashCode * 397) ^ _spra_editdat.GetHashCode();
					return hashCode;
			 }
        }

        public static bool operator ==(Spra left, Spra right)
        {
             // With two arguments this is the static object.Equals: both null gives true, one null
             // gives false, otherwise it calls the Equals(object) override above rather than this
             // operator again.
             return Equals(left, right);
        }

        public static bool operator !=(Spra left, Spra right)
        {
             return !Equals(left, right);
        }

		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("spra_spr", spra_spr);
		}

		/// <summary>
		/// Fremdschlüssel spra_mandant 
		/// </summary>
		public byte Mandant { get { return spra_mandant; } set { spra_mandant = value; } }

		public byte spra_mandant
		{
			get {
						return _spra_mandant;
			    }
			set {
						CheckPropertyChanged("spra_mandant", ref _spra_mandant, ref value);
				}
		}
		
		[StringLaenge(3)]
		public string spra_spr
		{
			get {
						return _spra_spr;
			    }
			set {
						CheckPropertyChanged("spra_spr", ref _spra_spr, ref value);
				}
		}
		
		[StringLaenge(25)]
		public string spra_bez
		{
			get {
						return _spra_bez;
			    }
			set {
						CheckPropertyChanged("spra_bez", ref _spra_bez, ref value);
				}
		}
		
		public short spra_editor
		{
			get {
						return _spra_editor;
			    }
			set {
						CheckPropertyChanged("spra_editor", ref _spra_editor, ref value);
				}
		}
		
		public DateTime spra_editdat
		{
			get {
						return _spra_editdat;
			    }
			set {
						CheckPropertyChanged("spra_editdat", ref _spra_editdat, ref value);
				}
		}

		/// <summary>
		/// Whole-object check: passes an empty column name, while the indexer below passes the
		/// requested property name; both use the same shared static checker.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Spra" /> class.
        /// </summary>
        public Spra()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Spra-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new SpraPruefung();
    }
}
