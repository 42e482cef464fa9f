/*
 * Holds one row keyed by the short text sohl_sohle, with a name, a client and edit stamps, and
 * exposes that key through several typed views. Kennzeichen, KennzeichenStr and Schluessel return
 * the raw text, KennzeichenInt parses it as a number, and Bezeichnung returns the name. Column
 * setters go through CheckPropertyChanged, and the identifier uses only the key. Equals, hashing
 * and the == and != operators compare all five fields.
 */
using System;
using System.Linq.Expressions;
using Basis.Resourcen;
using GlobaleDefinitionen.Interfaces;
using Tools;
using Tools.Bankdaten;
using Tools.Bankdaten.Enums;

namespace GlobaleDefinitionen
{
    #region Sohl

    /// <summary>
    /// Abbildung, um die Sohletabelle abzubilden.
    /// Primärschlüssel ist <see cref="sohl_sohle"/>.
    /// </summary>
    /// <remarks>
    /// Aenderungsdatum: 2016-03-14
    /// </remarks>
    public class Sohl : AbbildungBasis, IEquatable<Sohl>, IAbbildung, System.ComponentModel.IDataErrorInfo
    {
        #region Header

        private byte _sohl_mandant;
        private string _sohl_sohle;
        private string _sohl_bez;
        private short _sohl_editor;
        private DateTime _sohl_editdat;
        /// <summary>
        /// One checker instance is shared by every Sohl and used by Error and the indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new SohlPruefung();

        [System.Runtime.Serialization.IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Returns the string as IComparable, so ordering compares the key as text, where "10"
            // sorts before "9".
            get { return sohl_sohle; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return sohl_sohle; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public int KennzeichenInt
        {
            // Convert.ToInt32 returns 0 for a null key and throws FormatException for text that is
            // not an integer, so "12" gives 12 but "A1" throws.
            get { return Convert.ToInt32(sohl_sohle); }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public bool IstString
        {
            // The property is typed as string, so this returns true for any non-null value; it
            // returns false when sohl_sohle is null.
            get { return sohl_sohle?.GetType() == typeof (string); }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public override Object Schluessel
        {
            get { return sohl_sohle; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return sohl_bez; }
        }

        public override string ToString()
        {
            // Example: key "A1" and name "Test" give "Kennz A1, Bez Test", and null values print
            // as nothing.
            return string.Format("Kennz {0}, Bez {1}", sohl_sohle, sohl_bez);
        }

        #region object-Override
        /// <summary>
        /// Uses ReferenceEquals rather than == for the checks, because == is overloaded below to
        /// call back into Equals. All five fields are compared, so the same key with a newer edit
        /// time is not equal.
        /// </summary>
        public bool Equals(Sohl other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _sohl_mandant == other._sohl_mandant
                   && string.Equals(_sohl_sohle, other._sohl_sohle)
                   && string.Equals(_sohl_bez, other._sohl_bez)
                   && _sohl_editor == other._sohl_editor
                   && _sohl_editdat.Equals(other._sohl_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so an instance of a derived type never equals
            // a plain Sohl.
            if (obj.GetType() != GetType()) return false;
            return Equals((Sohl) obj);
        }

        /// <summary>
        /// Uses the same multiply-by-397-and-xor scheme over the same five fields, and a null text
        /// adds 0. Example: client 0 and a null key give 0, then 0*397 ^ 0 = 0 before the name is
        /// added.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = _sohl_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (_sohl_sohle != null ? _sohl_sohle.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_sohl_bez != null ? _sohl_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _sohl_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _sohl_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals, which handles nulls on either side before calling the
        /// Equals(object) override.
        /// </summary>
        public static bool operator ==(Sohl left, Sohl right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Sohl left, Sohl right)
        {
            return !Equals(left, right);
        }
        #endregion
        #endregion

        #region Params

        /// <summary>
        /// Only the key text goes into the identifier; the client, name and edit stamps do not.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[]
            {
                "sohl_sohle", this.sohl_sohle
            });
        }

        /// <summary>
        /// 0 bei sich selbst, wird aus lokal.nrt eingelesen.
        /// </summary>
        public byte Mandant
        {
            get { return sohl_mandant; }
            // Writes through the sohl_mandant setter, so the alias and the column share one
            // backing field and one change path.
            set { sohl_mandant = value; }
        }
        /// <summary>
        /// 0 bei sich selbst, wird aus lokal.nrt eingelesen.
        /// </summary>
        public new byte sohl_mandant
        {
            get { return _sohl_mandant; }
            // The field is passed by reference so CheckPropertyChanged can write it, and the
            // column name it receives is the string literal.
            set { CheckPropertyChanged("sohl_mandant", ref _sohl_mandant, ref value); }
        }

        /// <summary>
        /// The limits of 3 and 25 are attribute data only; neither setter here shortens or checks
        /// the text.
        /// </summary>
        [StringLaenge(3)]
        public new string sohl_sohle
        {
            get { return _sohl_sohle; }
            set { CheckPropertyChanged("sohl_sohle", ref _sohl_sohle, ref value); }
        }

        [StringLaenge(25)]
        public new string sohl_bez
        {
            get { return _sohl_bez; }
            set { CheckPropertyChanged("sohl_bez", ref _sohl_bez, ref value); }
        }

        /// <summary>
        /// Benutzer, der die Änderung in die Datenbank gebracht hat.
        /// </summary>
        public new short sohl_editor
        {
            get { return _sohl_editor; }
            set { CheckPropertyChanged("sohl_editor", ref _sohl_editor, ref value); }
        }

        /// <summary>
        /// Datum, wann der Datensatz geändert wurde.
        /// </summary>
        public new DateTime sohl_editdat
        {
            get { return _sohl_editdat; }
            set { CheckPropertyChanged("sohl_editdat", ref _sohl_editdat, ref value); }
        }
        #endregion

        #region IDataErrorInfo Members
        public string Error
        {
            get
            {
                // An empty column name asks the shared checker for the whole-object message; the
                // indexer below asks for one column.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
    #endregion
}
