/*
 * Keeps six integer figures for one period, Vk, We, Woche, Jahr, Monat and Tag, on top of
 * AbbildungBasis. Every setter hands the old field and the new value to CheckPropertyChanged
 * before writing the field. Equality, hashing and ToString use those six values only. The identity
 * members return empty values: a new empty ID dictionary, and empty strings for Kennzeichen,
 * Schluessel and Bezeichnung.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class KennzahlenWerteZeitraum : AbbildungBasis, IAbbildung, IEquatable<KennzahlenWerteZeitraum>
    {
        private int _Vk;
        public int Vk
        {
            get { return _Vk; }
            set
            {
                // The field still holds the old value here, and value is passed by ref, so
                // whatever CheckPropertyChanged leaves in it is what the next line stores.
                CheckPropertyChanged("Vk", ref _Vk, ref value);
                _Vk = value;
            }
        }

        private int _We;
        public int We
        {
            get { return _We; }
            set
            {
                CheckPropertyChanged("We", ref _We, ref value);
                _We = value;
            }
        }

        private int _Woche;
        public int Woche
        {
            get { return _Woche; }
            set
            {
                CheckPropertyChanged("Woche", ref _Woche, ref value);
                _Woche = value;
            }
        }

        private int _Jahr;
        public int Jahr
        {
            get { return _Jahr; }
            set
            {
                CheckPropertyChanged("Jahr", ref _Jahr, ref value);
                _Jahr = value;
            }
        }

        private int _Monat;
        public int Monat
        {
            get { return _Monat; }
            set
            {
                CheckPropertyChanged("Monat", ref _Monat, ref value);
                _Monat = value;
            }
        }

        private int _Tag;
        public int Tag
        {
            get { return _Tag; }
            set
            {
                CheckPropertyChanged("Tag", ref _Tag, ref value);
                _Tag = value;
            }
        }

        public override string ToString()
        {
            // Lists the date parts first and the figures last, which is not the order the
            // properties are declared in.
            return string.Format("Jahr {0}, Monat {1}, Tag {2}, Woche {3}, We {4}, Vk {5}", Jahr, Monat, Tag, Woche,
                We,Vk);
        }

        /// <summary>
        /// Builds a new empty dictionary on every call, so the ID carries no key fields and cannot
        /// tell two instances apart.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        public override IComparable Kennzeichen { get { return string.Empty; } }

        public override object Schluessel { get { return string.Empty; } }

        public override string Bezeichnung { get { return string.Empty; } }

        /// <summary>
        /// Mandant is not part of Equals or GetHashCode, so rows with different Mandant values but
        /// the same figures compare equal.
        /// </summary>
        public byte Mandant { get; set; }

        public bool Equals(KennzahlenWerteZeitraum other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // All six figures must match; the base-class state plays no part.
            return Vk == other.Vk && We == other.We && Woche == other.Woche && Jahr == other.Jahr && Monat == other.Monat && Tag == other.Tag;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a subclass instance never equals a plain
            // KennzahlenWerteZeitraum.
            if (obj.GetType() != GetType()) return false;
            return Equals((KennzahlenWerteZeitraum) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For an int, GetHashCode returns the value, so with Vk 2 and We 3 the running
                // value goes 2, then (2 * 397) ^ 3 = 794 ^ 3 = 793. unchecked lets the later
                // multiplications wrap instead of throwing.
                var hashCode = Vk.GetHashCode();
                hashCode = (hashCode * 397) ^ We.GetHashCode();
                hashCode = (hashCode * 397) ^ Woche.GetHashCode();
                hashCode = (hashCode * 397) ^ Jahr.GetHashCode();
                hashCode = (hashCode * 397) ^ Monat.GetHashCode();
                hashCode = (hashCode * 397) ^ Tag.GetHashCode();
                return hashCode;
            }
        }
    }
}
