/*
 * Holds one aeza row made of four keys plus mandant, editor and edit time, with no text of its
 * own, so Kennzeichen, Schluessel and Bezeichnung all return an empty string. Setters route
 * through CheckPropertyChanged with the column name and the field by ref. The identity from
 * _ErmittleID uses only the four key columns. Equals and GetHashCode compare all seven fields, so
 * two rows with the same identity but a different aeza_editdat are not equal. Validation goes
 * through one static AezaPruefung.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

#endregion

namespace GlobaleDefinitionen
{
    public class Aeza : AbbildungBasis, IAbbildung, IEquatable<Aeza>
    {
        /// <summary>
        /// Compares every backing field; the two reference checks settle the null and same-instance
        /// cases before any field is read.
        /// </summary>
        public bool Equals(Aeza other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return _aeza_key_aaus == other._aeza_key_aaus && _aeza_key_agru == other._aeza_key_agru && _aeza_mandant == other._aeza_mandant && _aeza_key_aebe == other._aeza_key_aebe && _aeza_key_aeig == other._aeza_key_aeig && _aeza_editor == other._aeza_editor && _aeza_editdat.Equals(other._aeza_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;

            // Requires exactly the same runtime type, so an instance of a derived class never
            // equals an Aeza even when every field matches.
            return obj.GetType() == GetType() && Equals((Aeza) obj);
        }

        /// <summary>
        /// Folds the same seven fields as Equals by multiplying by 397 and XORing, and unchecked
        /// lets overflow wrap. Example: aeza_key_aaus 1 and aeza_key_agru 2 give (1*397)^2 = 399
        /// before the next field is folded in. Every field is mutable and feeds the hash, so an
        /// instance must not be changed while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _aeza_key_aaus.GetHashCode();
                hashCode = (hashCode*397) ^ _aeza_key_agru;
                hashCode = (hashCode*397) ^ _aeza_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ _aeza_key_aebe.GetHashCode();
                hashCode = (hashCode*397) ^ _aeza_key_aeig;
                hashCode = (hashCode*397) ^ _aeza_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _aeza_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Uses the static object.Equals, which returns true for two nulls and false for one null
        /// before it calls the overridden Equals.
        /// </summary>
        public static bool operator ==(Aeza left, Aeza right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Aeza left, Aeza right)
        {
            return !Equals(left, right);
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override String Bezeichnung => string.Empty;

        /// <summary>
        /// Pairs go in as name then value, in a fixed order; aeza_mandant, aeza_editor and
        /// aeza_editdat are left out of the identity.
        /// </summary>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            return ErzeugeID("aeza_key_aaus", aeza_key_aaus,
                "aeza_key_agru", aeza_key_agru,
                "aeza_key_aebe", aeza_key_aebe,
                "aeza_key_aeig", aeza_key_aeig);
        }

        /// <summary>
        /// Forwards to aeza_mandant so the change check still runs.
        /// </summary>
        public Byte Mandant
        {
            get { return aeza_mandant; }
            set { aeza_mandant = value; }
        }

        private Byte _aeza_key_aaus;
        public Byte aeza_key_aaus
        {
            get
            {
                return _aeza_key_aaus;
            }
            set
            {
                CheckPropertyChanged("aeza_key_aaus", ref _aeza_key_aaus, ref value);
            }
        }

        private int _aeza_key_agru;
        public int aeza_key_agru
        {
            get
            {
                return _aeza_key_agru;
            }
            set
            {
                CheckPropertyChanged("aeza_key_agru", ref _aeza_key_agru, ref value);
            }
        }

        private Byte _aeza_mandant;
        public Byte aeza_mandant
        {
            get
            {
                return _aeza_mandant;
            }
            set
            {
                CheckPropertyChanged("aeza_mandant", ref _aeza_mandant, ref value);
            }
        }

        private Byte _aeza_key_aebe;
        public Byte aeza_key_aebe
        {
            get
            {
                return _aeza_key_aebe;
            }
            set
            {
                CheckPropertyChanged("aeza_key_aebe", ref _aeza_key_aebe, ref value);
            }
        }

        private int _aeza_key_aeig;
        public int aeza_key_aeig
        {
            get
            {
                return _aeza_key_aeig;
            }
            set
            {
                CheckPropertyChanged("aeza_key_aeig", ref _aeza_key_aeig, ref value);
            }
        }

        private short _aeza_editor;
        public short aeza_editor
        {
            get
            {
                return _aeza_editor;
            }
            set
            {
                CheckPropertyChanged("aeza_editor", ref _aeza_editor, ref value);
            }
        }

        private DateTime _aeza_editdat;
        public DateTime aeza_editdat
        {
            get
            {
                return _aeza_editdat;
            }
            set
            {
                CheckPropertyChanged("aeza_editdat", ref _aeza_editdat, ref value);
            }
        }

        public String Error
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public String this[String columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        private static readonly IPruefung _Pruefung = new AezaPruefung();

    }
}
