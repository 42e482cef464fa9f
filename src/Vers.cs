/*
 * Holds one row keyed by the short code vers_vers within a Mandant, with a description, an editor
 * number and an edit date. The code feeds Kennzeichen, Schluessel and _ErmittleID, and Bezeichnung
 * exposes vers_bez. Each setter passes its change through CheckPropertyChanged. Equality and
 * hashing work by value over all five backing fields, and Error and the indexer use one static
 * VersPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	/// <summary>
	/// IdClass names vers_vers as the identifying column; GenVerknüpfung pairs vers_mandant with
	/// the Mandant property under "==".
	/// </summary>
	[Serializable]
	[IdClass("vers_vers")]
    [GenVerknüpfung(typeof(Vers), "vers_mandant", "==", "Mandant")]
    public class Vers : AbbildungBasis, IAbbildung, IEquatable<Vers>
	{	
		private byte _vers_mandant;
		private string _vers_vers;
		private string _vers_bez;
		private short _vers_editor;
		private DateTime _vers_editdat;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get {
						return vers_vers;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			// Same value as Kennzeichen: the code is the key, so changing vers_vers changes the
			// identity of the row.
			get {
						return vers_vers;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return vers_bez;
			    }
		}
        public override string ToString()
        {
	         
			// Null fields render as empty text, so code "V1" with a null description gives "Kennz
			// V1, Bez ".
			return string.Format("Kennz {0}, Bez {1}", vers_vers, vers_bez);
        }

        public bool Equals(Vers other)
        {
	         if (ReferenceEquals(null, other))
	         {
				return false;
			}
            if (ReferenceEquals(this, other))
	         {
				 return true;
			 }
			// Compares every backing field, including editor and edit date, so the same code saved
			// at two different times gives unequal objects; two null strings count as equal.
			return _vers_mandant == other._vers_mandant && String.Equals(_vers_vers, other._vers_vers) && String.Equals(_vers_bez, other._vers_bez) && _vers_editor == other._vers_editor && _vers_editdat.Equals(other._vers_editdat);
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
	         // Requires the exact runtime type, so a derived instance never equals a plain Vers.
	         if (obj.GetType() != this.GetType())
			 {
				return false;
			}
			return Equals((Vers)obj);
        }

        public override int GetHashCode()
        {
	         // unchecked lets the multiplications wrap; the fields are the same ones Equals
	         // compares, so equal objects hash equal. Mandant 4 with a null code gives 4, then
	         // 4*397 ^ 0 = 1588.
	         unchecked
				{
					var hashCode = _vers_mandant.GetHashCode();
					hashCode = (hashCode * 397) ^ (_vers_vers != null ? _vers_vers.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (_vers_bez != null ? _vers_bez.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _vers_editor.GetHashCode();
					hashCode = (hashCode * 397) ^ _vers_editdat.GetHashCode();
					return hashCode;
			 }
        }

        public static bool operator ==(Vers left, Vers right)
        {
             // Static object.Equals: both null gives true, one null gives false, otherwise the
             // Equals(object) override decides, so the operator does not call itself.
             return Equals(left, right);
        }

        public static bool operator !=(Vers left, Vers right)
        {
             return !Equals(left, right);
        }

		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("vers_vers", vers_vers);
		}

		/// <summary>
		/// Fremdschlüssel vers_mandant 
		/// </summary>
		public byte Mandant { get { return vers_mandant; } set { vers_mandant = value; } }

		public byte vers_mandant
		{
			get {
						return _vers_mandant;
			    }
			set {
						CheckPropertyChanged("vers_mandant", ref _vers_mandant, ref value);
				}
		}
		
		[StringLaenge(3)]
		public string vers_vers
		{
			get {
						return _vers_vers;
			    }
			set {
						CheckPropertyChanged("vers_vers", ref _vers_vers, ref value);
				}
		}
		
		[StringLaenge(50)]
		public string vers_bez
		{
			get {
						return _vers_bez;
			    }
			set {
						CheckPropertyChanged("vers_bez", ref _vers_bez, ref value);
				}
		}
		
		public short vers_editor
		{
			get {
						return _vers_editor;
			    }
			set {
						CheckPropertyChanged("vers_editor", ref _vers_editor, ref value);
				}
		}
		
		public DateTime vers_editdat
		{
			get {
						return _vers_editdat;
			    }
			set {
						CheckPropertyChanged("vers_editdat", ref _vers_editdat, ref value);
				}
		}

		/// <summary>
		/// Empty column name asks for the message on the whole object; the indexer below passes a
		/// property name, both through the shared VersPruefung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Vers" /> class.
        /// </summary>
        public Vers()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Vers-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new VersPruefung();
    }
}
