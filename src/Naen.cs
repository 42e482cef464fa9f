/*
 * Maps a Naen row onto an AbbildungBasis entity that keeps a numeric key separate from a short
 * code. naen_key_naen is the Schluessel and the sole ID column, naen_naen is the Kennzeichen, and
 * Anzeigetext joins code and description. Setters pass values by ref to CheckPropertyChanged along
 * with their column names, while equality, hashing and ToString read the stored values. One static
 * NaenPruefung serves validation for every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Naen
        : AbbildungBasis, IEquatable<Naen>
    {
        #region nicht abschaltbare Indizes

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return naen_naen; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return naen_key_naen; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return naen_bez; } }
        [IgnoreDataMember]
        public override string Anzeigetext { get { return naen_naen + " " + naen_bez; } }

        #endregion

        public override string ToString()
        {
            return string.Format("KeyNaen {0}, Kennz {1}, Bez {2}", naen_key_naen, naen_naen, naen_bez);
        }

        public bool Equals(Naen other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // All six columns must match, including editor and edit timestamp, so a copy saved
            // again with a new timestamp no longer equals the earlier one. string.Equals is
            // ordinal and treats two nulls as equal.
            return _naen_mandant == other._naen_mandant && _naen_key_naen == other._naen_key_naen && string.Equals(_naen_naen, other._naen_naen) && string.Equals(_naen_bez, other._naen_bez) && _naen_editor == other._naen_editor && _naen_editdat.Equals(other._naen_editdat);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact type, so an instance of a derived class never equals a Naen.
            if (obj.GetType() != GetType()) return false;
            return Equals((Naen)obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the same six fields as Equals, so equal rows hash equally; the int key is
                // XORed in as its own value. Example: mandant 2 and key 5 give 2*397 = 794, and
                // 794 ^ 5 = 799. unchecked lets later multiplies wrap, and mutating a field while
                // the row is a hash key hides it from lookup.
                int hashCode = _naen_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _naen_key_naen;
                hashCode = (hashCode * 397) ^ (_naen_naen != null ? _naen_naen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_naen_bez != null ? _naen_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _naen_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _naen_editdat.GetHashCode();
                return hashCode;
            }
        }
        public static bool operator ==(Naen left, Naen right)
        {
            // The static object.Equals handles nulls first, returning true for both null and false
            // for one null, and only then calls Equals(object).
            return Equals(left, right);
        }
        public static bool operator !=(Naen left, Naen right)
        {
            return !Equals(left, right);
        }

        #region Id

        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("naen_key_naen", naen_key_naen); }

        #endregion

        #region Datenbankfelder

        public byte Mandant { get { return naen_mandant; } set { naen_mandant = value; } }
        private byte _naen_mandant; public byte naen_mandant { get { return _naen_mandant; } set { CheckPropertyChanged("naen_mandant", ref _naen_mandant, ref value); } }

        private int _naen_key_naen; public int naen_key_naen { get { return _naen_key_naen; } set { CheckPropertyChanged("naen_key_naen", ref _naen_key_naen, ref value); } }
        private string _naen_naen; [StringLaenge(6)] public string naen_naen { get { return _naen_naen; } set { CheckPropertyChanged("naen_naen", ref _naen_naen, ref value); } }
        private string _naen_bez; [StringLaenge(50)] public string naen_bez { get { return _naen_bez; } set { CheckPropertyChanged("naen_bez", ref _naen_bez, ref value); } }
        private short _naen_editor; public short naen_editor { get { return _naen_editor; } set { CheckPropertyChanged("naen_editor", ref _naen_editor, ref value); } }
        private DateTime _naen_editdat; public DateTime naen_editdat { get { return _naen_editdat; } set { CheckPropertyChanged("naen_editdat", ref _naen_editdat, ref value); } }

        #endregion

        #region Validierung

        private static readonly IPruefung _Pruefung = new NaenPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        /// <summary>
        /// Error and this indexer share the static NaenPruefung. An empty column name asks for the
        /// row-level message; a column name asks for that column alone.
        /// </summary>
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
