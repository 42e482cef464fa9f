/*
 * Maps a Napl row onto an AbbildungBasis entity that distinguishes an int key from a short code.
 * napl_key_napl is the Schluessel and the sole ID column, napl_napl is the Kennzeichen, and
 * Anzeigetext shows code and description with a space between. Setters pass each value by ref to
 * CheckPropertyChanged along with its column name. Equality and the hash work on the backing
 * fields, and a single static NaplPruefung validates every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Napl
        : AbbildungBasis, IEquatable<Napl>
    {
        #region nicht abschaltbare Indizes

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return napl_napl; } }

        [IgnoreDataMember]
        public override object Schluessel { get { return napl_key_napl; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return napl_bez; } }
        [IgnoreDataMember]
        public override string Anzeigetext { get { return napl_napl + " " + napl_bez; } }

        #endregion

        public override string ToString()
        {
            return string.Format("KeyNapl {0}, Kennz {1}, Bez {2}", napl_key_napl, napl_napl, napl_bez);
        }

        public bool Equals(Napl other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Needs all six columns to agree, including editor and edit timestamp, so the same key
            // saved at two different times gives unequal objects. string.Equals compares ordinally
            // and accepts two nulls as equal.
            return _napl_mandant == other._napl_mandant && _napl_key_napl == other._napl_key_napl && string.Equals(_napl_napl, other._napl_napl) && string.Equals(_napl_bez, other._napl_bez) && _napl_editor == other._napl_editor && _napl_editdat.Equals(other._napl_editdat);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type comparison, so objects of a derived class never equal a Napl.
            if (obj.GetType() != GetType()) return false;
            return Equals((Napl)obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Folds in the same six fields as Equals, with the key XORed in as its raw int.
                // Example: mandant 0 and key 3 give 0*397 ^ 3 = 3, then a null code gives 3*397 ^
                // 0 = 1191. Overflow wraps under unchecked, and changing a field after inserting
                // the row into a hash collection makes it unreachable.
                int hashCode = _napl_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _napl_key_napl;
                hashCode = (hashCode * 397) ^ (_napl_napl != null ? _napl_napl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_napl_bez != null ? _napl_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _napl_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _napl_editdat.GetHashCode();
                return hashCode;
            }
        }
        public static bool operator ==(Napl left, Napl right)
        {
            // The static object.Equals returns true when both operands are null and false when one
            // is, otherwise it defers to Equals(object).
            return Equals(left, right);
        }
        public static bool operator !=(Napl left, Napl right)
        {
            return !Equals(left, right);
        }

        #region Id

        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("napl_key_napl", napl_key_napl); }

        #endregion

        #region Datenbankfelder

        public byte Mandant { get { return napl_mandant; } set { napl_mandant = value; } }
        private byte _napl_mandant; public byte napl_mandant { get { return _napl_mandant; } set { CheckPropertyChanged("napl_mandant", ref _napl_mandant, ref value); } }

        private int _napl_key_napl; public int napl_key_napl { get { return _napl_key_napl; } set { CheckPropertyChanged("napl_key_napl", ref _napl_key_napl, ref value); } }
        private string _napl_napl; [StringLaenge(6)] public string napl_napl { get { return _napl_napl; } set { CheckPropertyChanged("napl_napl", ref _napl_napl, ref value); } }
        private string _napl_bez; [StringLaenge(50)] public string napl_bez { get { return _napl_bez; } set { CheckPropertyChanged("napl_bez", ref _napl_bez, ref value); } }
        private short _napl_editor; public short napl_editor { get { return _napl_editor; } set { CheckPropertyChanged("napl_editor", ref _napl_editor, ref value); } }
        private DateTime _napl_editdat; public DateTime napl_editdat { get { return _napl_editdat; } set { CheckPropertyChanged("napl_editdat", ref _napl_editdat, ref value); } }

        #endregion

        #region Validierung

        /// <summary>
        /// Static, so every Napl uses this one NaplPruefung. Error passes an empty column name and
        /// the indexer passes the requested one.
        /// </summary>
        private static readonly IPruefung _Pruefung = new NaplPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
