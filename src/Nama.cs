/*
 * Maps a Nama row onto an AbbildungBasis entity with a numeric key and a separate short code.
 * nama_key_nama serves as Schluessel and as the only ID column, nama_naen's counterpart nama_nama
 * is the Kennzeichen, and Anzeigetext puts code and description side by side. Every setter hands
 * the new value by ref to CheckPropertyChanged along with the column name. Value equality and
 * hashing use the backing fields, and one static NamaPruefung does the validation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Nama
        : AbbildungBasis, IEquatable<Nama>
    {
        #region nicht abschaltbare Indizes

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return nama_nama; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return nama_key_nama; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return nama_bez; } }
        [IgnoreDataMember]
        public override string Anzeigetext { get { return nama_nama + " " + nama_bez; } }

        #endregion

        public override string ToString()
        {
            return string.Format("KeyNama {0}, Kennz {1}, Bez {2}", nama_key_nama, nama_nama, nama_bez);
        }

        public bool Equals(Nama other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Every stored column takes part, including editor and edit timestamp, so two loads of
            // the same key are equal only if nobody saved in between. Strings compare ordinally,
            // and two nulls count as equal.
            return _nama_mandant == other._nama_mandant && _nama_key_nama == other._nama_key_nama && string.Equals(_nama_nama, other._nama_nama) && string.Equals(_nama_bez, other._nama_bez) && _nama_editor == other._nama_editor && _nama_editdat.Equals(other._nama_editdat);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Only the exact runtime type qualifies, so a subclass instance with the same values
            // returns false.
            if (obj.GetType() != GetType()) return false;
            return Equals((Nama)obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the fields Equals compares, in the same order, keeping equal rows at equal
                // hashes. Example: mandant 1 and key 10 give 1*397 = 397, and 397 ^ 10 = 391;
                // unchecked makes larger products wrap instead of throwing. Do not change fields
                // while the row is a Dictionary key or HashSet member.
                int hashCode = _nama_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _nama_key_nama;
                hashCode = (hashCode * 397) ^ (_nama_nama != null ? _nama_nama.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_nama_bez != null ? _nama_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _nama_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _nama_editdat.GetHashCode();
                return hashCode;
            }
        }
        public static bool operator ==(Nama left, Nama right)
        {
            // Resolves to the static object.Equals: two nulls are equal, one null is unequal, and
            // anything else goes on to the virtual Equals(object).
            return Equals(left, right);
        }
        public static bool operator !=(Nama left, Nama right)
        {
            return !Equals(left, right);
        }

        #region Id

        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("nama_key_nama", nama_key_nama); }

        #endregion

        #region Datenbankfelder

        public byte Mandant { get { return nama_mandant; } set { nama_mandant = value; } }
        private byte _nama_mandant; public byte nama_mandant { get { return _nama_mandant; } set { CheckPropertyChanged("nama_mandant", ref _nama_mandant, ref value); } }

        private int _nama_key_nama; public int nama_key_nama { get { return _nama_key_nama; } set { CheckPropertyChanged("nama_key_nama", ref _nama_key_nama, ref value); } }
        private string _nama_nama; [StringLaenge(6)] public string nama_nama { get { return _nama_nama; } set { CheckPropertyChanged("nama_nama", ref _nama_nama, ref value); } }
        private string _nama_bez; [StringLaenge(50)] public string nama_bez { get { return _nama_bez; } set { CheckPropertyChanged("nama_bez", ref _nama_bez, ref value); } }
        private short _nama_editor; public short nama_editor { get { return _nama_editor; } set { CheckPropertyChanged("nama_editor", ref _nama_editor, ref value); } }
        private DateTime _nama_editdat; public DateTime nama_editdat { get { return _nama_editdat; } set { CheckPropertyChanged("nama_editdat", ref _nama_editdat, ref value); } }

        #endregion

        #region Validierung

        /// <summary>
        /// One NamaPruefung is shared by all instances. Error queries with an empty column name,
        /// and the indexer queries with the given column.
        /// </summary>
        private static readonly IPruefung _Pruefung = new NamaPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
