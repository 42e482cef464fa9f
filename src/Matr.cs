/*
 * Maps a Matr row onto an AbbildungBasis entity with change-checked properties, value equality and
 * per-column validation. The code string matr_matr serves as Kennzeichen, as Schluessel and as the
 * single ID column, so changing it changes every identity view of the row. Setters hand each value
 * by ref to CheckPropertyChanged along with its column name. Equality, hashing and ToString read
 * the backing fields directly, and validation goes through one static MatrPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Matr
        : AbbildungBasis, IEquatable<Matr>
    {
        #region nicht abschaltbare Indizes

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return matr_matr; } }
        [IgnoreDataMember]
        public string KennzeichenStr { get { return matr_matr; } }
        /// <summary>
        /// Convert.ToInt32 turns a null code into 0 but throws FormatException for a code with
        /// non-digit characters such as "A1", so call this only when codes are numeric.
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt { get { return Convert.ToInt32(matr_matr); } }
        /// <summary>
        /// Always true when matr_matr holds a value, since the field is typed string; a null
        /// matr_matr gives false.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString { get { return matr_matr?.GetType() == typeof(string); } }

        [IgnoreDataMember]
        public override object Schluessel { get { return matr_matr; } }
        [IgnoreDataMember]
        public override string Bezeichnung { get { return matr_bez; } }

        #endregion

        public override string ToString()
        {
            return string.Format("Kennz {0}, Bez {1}", matr_matr, matr_bez);
        }

        public bool Equals(Matr other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Compares all five columns, including editor and edit timestamp, so two rows with the
            // same code but saved at different times are not equal. string.Equals is ordinal and
            // treats two nulls as equal.
            return _matr_mandant == other._matr_mandant && string.Equals(_matr_matr, other._matr_matr) && string.Equals(_matr_bez, other._matr_bez) && _matr_editor == other._matr_editor && _matr_editdat.Equals(other._matr_editdat);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact type, so an instance of a derived class never equals a plain
            // Matr, even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((Matr)obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same fields that Equals compares, so equal objects get equal hashes;
                // unchecked lets the multiply by 397 wrap on overflow. Example: mandant 1 with a
                // null code gives 1, then 1*397 ^ 0 = 397. Changing a field while the object is a
                // hash key leaves it unfindable.
                int hashCode = _matr_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_matr_matr != null ? _matr_matr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_matr_bez != null ? _matr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _matr_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _matr_editdat.GetHashCode();
                return hashCode;
            }
        }
        public static bool operator ==(Matr left, Matr right)
        {
            // This is the static object.Equals: it returns true for two nulls and false for one
            // null, and otherwise calls the virtual Equals(object) with its exact-type check.
            return Equals(left, right);
        }
        public static bool operator !=(Matr left, Matr right)
        {
            return !Equals(left, right);
        }

        #region Id

        protected override Dictionary<string, object> _ErmittleID() { return ErzeugeID("matr_matr", matr_matr); }

        #endregion

        #region Datenbankfelder

        public byte Mandant { get { return matr_mandant; } set { matr_mandant = value; } }
        private byte _matr_mandant; public byte matr_mandant { get { return _matr_mandant; } set { CheckPropertyChanged("matr_mandant", ref _matr_mandant, ref value); } }

        private string _matr_matr; [StringLaenge(3)] public string matr_matr { get { return _matr_matr; } set { CheckPropertyChanged("matr_matr", ref _matr_matr, ref value); } }
        private string _matr_bez; [StringLaenge(50)] public string matr_bez { get { return _matr_bez; } set { CheckPropertyChanged("matr_bez", ref _matr_bez, ref value); } }
        private short _matr_editor; public short matr_editor { get { return _matr_editor; } set { CheckPropertyChanged("matr_editor", ref _matr_editor, ref value); } }
        private DateTime _matr_editdat; public DateTime matr_editdat { get { return _matr_editdat; } set { CheckPropertyChanged("matr_editdat", ref _matr_editdat, ref value); } }

        #endregion

        #region Validierung

        /// <summary>
        /// One instance is shared by every Matr. Error passes an empty column name to get the
        /// whole-row message; the indexer passes the requested column.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MatrPruefung();

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
