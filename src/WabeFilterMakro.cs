/*
 * Extends a filter macro with a serialized key and defines equality over the macro label, the
 * subgroup flag, the filter list taken as a set, the key and the mandant. The list comparison
 * ignores order and duplicates, and GetHashCode hashes the list by its distinct elements so it
 * agrees with Equals.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung wabAktFilterMakrosLaden
    /// </summary>
    [DataContract]
    public class WabeFilterMakro : FilterMakro, IEquatable<WabeFilterMakro>
    {
        #region FIELDS

        private int _KeyFerg;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Der Key der FWAAFERG. Muss in der Artikelübersicht nach jeder Abfrage neu ermittelt werden
        /// </summary>
        [DataMember]
        public int KeyFerg
        {
            get
            {
                return _KeyFerg;
            }
            set
            {
                // The setter raises change notification through CheckPropertyChanged with the
                // field by reference.
                CheckPropertyChanged(() => KeyFerg, ref _KeyFerg, ref value);
            }
        }

        #endregion PROPERTIES

        public bool Equals(WabeFilterMakro other)
        {
            // Filter lists compare through _SindDieListenIdentisch, not by reference or sequence;
            // the other members compare directly.
            return String.Equals(_MakroBezeichnung, other._MakroBezeichnung) &&
                _FedasMitUntergruppen.Equals(other._FedasMitUntergruppen) &&
                _SindDieListenIdentisch(other) &&
                _KeyFerg == other._KeyFerg &&
                Mandant == other.Mandant;
        }

        private bool _SindDieListenIdentisch(WabeFilterMakro other)
        {
            // A null list and an empty list count the same; if only one side has elements, the
            // lists differ.
            if (Filter != null && Filter.Count > 0 && (other.Filter == null || other.Filter.Count == 0))
                return false;
            if (other.Filter != null && other.Filter.Count > 0 && ((Filter == null) || (Filter.Count == 0)))
                return false;

            // Both sides null or empty leaves ergebnis true. Otherwise each element must occur in
            // the other list and vice versa: [a, b, b] equals [b, a], while [a, b] does not equal
            // [a, c].
            bool ergebnis = true;
            if (Filter != null && Filter.Count > 0)
            {
                // other.Filter is non-null here, because the first guard already returned false
                // for that case.
                ergebnis = Filter.All(other.Filter.Contains) && other.Filter.All(Filter.Contains);
            }

            return ergebnis;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check, so a derived macro never equals a WabeFilterMakro.
            if (obj.GetType() != GetType()) return false;
            return Equals((WabeFilterMakro)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (_MakroBezeichnung != null ? _MakroBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _FedasMitUntergruppen.GetHashCode();
                // The filter list is hashed by its distinct elements, independent of order, so two
                // macros that Equals reports equal get the same hash code.
                hashCode = (hashCode * 397) ^ _Filter.ErmittleInhaltsHash();
                hashCode = (hashCode * 397) ^ _KeyFerg;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals handles null on either side before calling the overridden Equals.
        /// </summary>
        public static bool operator ==(WabeFilterMakro left, WabeFilterMakro right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(WabeFilterMakro left, WabeFilterMakro right)
        {
            return !Equals(left, right);
        }
    }
}
