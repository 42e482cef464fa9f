/*
 * Maps a Napr row onto an AbbildungBasis entity with an int key separate from a short code.
 * napr_key_napr acts as Schluessel and as the only ID column, napr_napr is the Kennzeichen, and
 * Anzeigetext combines code and description. Each setter passes its value by ref to
 * CheckPropertyChanged along with the column name. Equality, hashing and ToString read the backing
 * fields, and one static NaprPruefung handles validation for all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Napr
        : AbbildungBasis, IEquatable<Napr>
    {
        #region nicht abschaltbare Indizes

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return napr_napr; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return napr_key_napr; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return napr_bez; } }
        [IgnoreDataMember]
        public override string Anzeigetext { get { return napr_napr + " " + napr_bez; } }

        #endregion

        public override string ToString()
        {
            return string.Format("KeyNapr {0}, Kennz {1}, Bez {2}", _napr_key_napr, napr_napr, napr_bez);
        }

        public bool Equals(Napr other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Compares every stored column, including editor and edit timestamp, so rows sharing a
            // key but saved at different times are unequal. string.Equals is ordinal, and two
            // nulls match.
            return _napr_mandant == other._napr_mandant && _napr_key_napr == other._napr_key_napr && string.Equals(_napr_napr, other._napr_napr) && string.Equals(_napr_bez, other._napr_bez) && _napr_editor == other._napr_editor && _napr_editdat.Equals(other._napr_editdat);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Demands the exact type, so an instance of a subclass never equals a Napr.
            if (obj.GetType() != GetType()) return false;
            return Equals((Napr)obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same six fields as Equals so that equal rows share a hash, XORing
                // the key in directly. Example: mandant 1 and key 1 give 1*397 = 397, and 397 ^ 1
                // = 396. Products wrap under unchecked; a row whose fields change while it is a
                // hash key is lost to lookups.
                int hashCode = _napr_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _napr_key_napr;
                hashCode = (hashCode * 397) ^ (_napr_napr != null ? _napr_napr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_napr_bez != null ? _napr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _napr_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _napr_editdat.GetHashCode();
                return hashCode;
            }
        }
        public static bool operator ==(Napr left, Napr right)
        {
            // This is static object.Equals: two nulls compare equal, one null compares unequal,
            // and otherwise the call reaches the virtual Equals(object).
            return Equals(left, right);
        }
        public static bool operator !=(Napr left, Napr right)
        {
            return !Equals(left, right);
        }

        #region Id

        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("napr_key_napr", napr_key_napr); }

        #endregion

        #region Datenbankfelder

        public byte Mandant { get { return napr_mandant; } set { napr_mandant = value; } }
        private byte _napr_mandant; public byte napr_mandant { get { return _napr_mandant; } set { CheckPropertyChanged("napr_mandant", ref _napr_mandant, ref value); } }

        private int _napr_key_napr; public int napr_key_napr { get { return _napr_key_napr; } set { CheckPropertyChanged("napr_key_napr", ref _napr_key_napr, ref value); } }
        private string _napr_napr; [StringLaenge(6)] public string napr_napr { get { return _napr_napr; } set { CheckPropertyChanged("napr_napr", ref _napr_napr, ref value); } }
        private string _napr_bez; [StringLaenge(50)] public string napr_bez { get { return _napr_bez; } set { CheckPropertyChanged("napr_bez", ref _napr_bez, ref value); } }
        private short _napr_editor; public short napr_editor { get { return _napr_editor; } set { CheckPropertyChanged("napr_editor", ref _napr_editor, ref value); } }
        private DateTime _napr_editdat; public DateTime napr_editdat { get { return _napr_editdat; } set { CheckPropertyChanged("napr_editdat", ref _napr_editdat, ref value); } }

        #endregion

        #region Validierung

        /// <summary>
        /// One NaprPruefung is shared by all Napr instances. Error asks with an empty column name
        /// for the row-level message, and the indexer asks with a specific column.
        /// </summary>
        private static readonly IPruefung _Pruefung = new NaprPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
