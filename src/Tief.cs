/*
 * Holds one row identified by the numeric key tief_key_tief within a Mandant, with a short code
 * tief_tief, a description, an editor number and an edit date. The code feeds Kennzeichen and,
 * with the description, Anzeigetext. The key feeds Schluessel and _ErmittleID. Setters route each
 * change through CheckPropertyChanged. Value equality and hashing cover all six backing fields,
 * and Error and the indexer use one static TiefPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{	
	[Serializable]
    [IdClass("tief_key_tief")]
	[GenVerknüpfung(typeof(Tief), "tief_mandant","==", "Mandant")]
    public class Tief : AbbildungBasis, IAbbildung, IEquatable<Tief>
	{	
		private byte _tief_mandant;
		private int _tief_key_tief;
		private string _tief_tief;
		private string _tief_bez;
		private short _tief_editor;
		private DateTime _tief_editdat;
 
		/// <summary>
		/// Kurzkennzeichen/Sperrkennzeichen
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// Gives the short code, while Schluessel below gives the numeric key, so the two
			// differ in type and value.
			get {
						return tief_tief;
			    }
		}

		/// <summary>
		/// PrimaryKey der Tabelle
		/// </summary>
		[IgnoreDataMember]
		public override object Schluessel
		{
			get {
						return tief_key_tief;
			    }
		}

		/// <summary>
		/// Gets the Bezeichnung or primary text.
		/// </summary>
		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get {
						return tief_bez;
			    }
		}
        /// <summary>
        /// Werte,die allgemein im Anzeigetext eines Verweises verwendet werden.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // Code and description separated by a space; null parts become empty text, so code
            // "T2" with description "Medium" gives "T2 Medium".
            get
            {		return tief_tief + " " + tief_bez;
            }
        }

        public override string ToString()
        {
	         
			return string.Format("KeyTief {0}, Kennz {1}, Bez {2}", tief_key_tief, tief_tief, tief_bez);
        }

        public bool Equals(Tief other)
        {
	         if (ReferenceEquals(null, other))
	         {
				return false;
			}
            if (ReferenceEquals(this, other))
	         {
				 return true;
			 }
			// Compares Mandant, key, code, description, editor and edit date; static String.Equals
			// makes two null strings equal.
			return _tief_mandant == other._tief_mandant && _tief_key_tief == other._tief_key_tief && String.Equals(_tief_tief, other._tief_tief) && String.Equals(_tief_bez, other._tief_bez) && _tief_editor == other._tief_editor && _tief_editdat.Equals(other._tief_editdat);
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
	         // Exact runtime type check keeps a derived instance from being equal to a plain Tief.
	         if (obj.GetType() != this.GetType())
			 {
				return false;
			}
			return Equals((Tief)obj);
        }

        public override int GetHashCode()
        {
	         unchecked
				{
					var hashCode = _tief_mandant.GetHashCode();
					// Each step multiplies by 397 and XORs the next field, wrapping on overflow
					// inside unchecked; Mandant 1 and key 5 give 1*397 ^ 5 = 392.
					hashCode = (hashCode * 397) ^ _tief_key_tief;
					hashCode = (hashCode * 397) ^ (_tief_tief != null ? _tief_tief.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (_tief_bez != null ? _tief_bez.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _tief_editor.GetHashCode();
					hashCode = (hashCode * 397) ^ _tief_editdat.GetHashCode();
					return hashCode;
			 }
        }

        public static bool operator ==(Tief left, Tief right)
        {
             // Static object.Equals handles null on either side before it calls the Equals(object)
             // override, so this operator never recurses.
             return Equals(left, right);
        }

        public static bool operator !=(Tief left, Tief right)
        {
             return !Equals(left, right);
        }

		protected override Dictionary<string, object> _ErmittleID()
		{
		    return ErzeugeID("tief_key_tief", tief_key_tief);
		}

		/// <summary>
		/// Fremdschlüssel tief_mandant 
		/// </summary>
		public byte Mandant { get { return tief_mandant; } set { tief_mandant = value; } }

		public byte tief_mandant
		{
			get {
						return _tief_mandant;
			    }
			set {
						CheckPropertyChanged("tief_mandant", ref _tief_mandant, ref value);
				}
		}
		
		/// <summary>Gesetzt wird er vom Datenbankgenerator</summary>
		public int tief_key_tief
		{
			get {
						return _tief_key_tief;
			    }
			// Changing the key changes Schluessel and the ID built by _ErmittleID.
			set {
						CheckPropertyChanged("tief_key_tief", ref _tief_key_tief, ref value);
				}
		}
		
		[StringLaenge(6)]
		public string tief_tief
		{
			get {
						return _tief_tief;
			    }
			set {
						CheckPropertyChanged("tief_tief", ref _tief_tief, ref value);
				}
		}
		
		[StringLaenge(50)]
		public string tief_bez
		{
			get {
						return _tief_bez;
			    }
			set {
						CheckPropertyChanged("tief_bez", ref _tief_bez, ref value);
				}
		}
		
		public short tief_editor
		{
			get {
						return _tief_editor;
			    }
			set {
						CheckPropertyChanged("tief_editor", ref _tief_editor, ref value);
				}
		}
		
		public DateTime tief_editdat
		{
			get {
						return _tief_editdat;
			    }
			set {
						CheckPropertyChanged("tief_editdat", ref _tief_editdat, ref value);
				}
		}

		/// <summary>
		/// Whole-object message with an empty column name; the indexer below passes a property
		/// name, and both go through the shared TiefPruefung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary> Gib Fehler zu Property zurück </summary>
		/// <param name="columnName">Name des Property</param>
		/// <returns>Fehlermeldung</returns>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Tief" /> class.
        /// </summary>
        public Tief()
        {
	         
        }
        
		/// <summary>
		/// Statische Instanz der Tief-Pruefung
		/// </summary>
		private static readonly IPruefung _Pruefung = new TiefPruefung();
    }
}
