/*
 * Extends FilterMakro with a KeyFerg number and a list of sort criteria, both set through
 * CheckPropertyChanged and serialized as data members. Its value equality compares the macro name,
 * FedasMitUntergruppen, the Filter list by content, KeyFerg and Mandant. Sortierung and the
 * inherited Werte take no part in Equals or GetHashCode.
 */
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class ArtikelFilterMakro : FilterMakro, System.IEquatable<ArtikelFilterMakro>
    {
        #region Members

        private int _KeyFerg;
        protected System.Collections.Generic.IList<SortierkriterienEnum> _Sortierung;

        #endregion

        #region Properties

        [DataMember]
        public int KeyFerg
        {
            get { return _KeyFerg; }
            set { this.CheckPropertyChanged("KeyFerg", ref _KeyFerg, ref value); }
        }

        [DataMember]
        public System.Collections.Generic.IList<SortierkriterienEnum> Sortierung
        {
            get { return _Sortierung; }
            set { this.CheckPropertyChanged("Sortierung", ref _Sortierung, ref value); }
        }

        #endregion

        #region Equals/GetHashCode

        public bool Equals(ArtikelFilterMakro other)
        {
            // A null other gives false; this overload has no same-reference shortcut, so comparing
            // an object with itself still walks the lists.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            return string.Equals(_MakroBezeichnung, other._MakroBezeichnung) && _FedasMitUntergruppen.Equals(other._FedasMitUntergruppen) && _SindDieListenIdentisch(other) && _KeyFerg == other._KeyFerg && Mandant == other.Mandant;
        }



        /// <summary>
        /// Unlike the base Equals, this method treats null and empty lists as the same: a null
        /// Filter against an empty one returns true, while a list with entries against a null or
        /// empty one returns false.
        /// </summary>
        private bool _SindDieListenIdentisch(ArtikelFilterMakro other)
        {
            if (Filter != null && Filter.Count > 0)
            {
                if (other.Filter == null || other.Filter.Count == 0)
                {
                    return false;
                }
            }
            if (other.Filter != null && other.Filter.Count > 0)
            {
                if (Filter == null || Filter.Count == 0)
                {
                    return false;
                }
            }
            var retVal = true;
            if (Filter != null && Filter.Count > 0)
            {
                // Both lists have entries at this point. Checking Contains in both directions
                // ignores order and repeats, so [a,b] against [b,a,a] gives true.
                retVal = Filter.All(other.Filter.Contains) && other.Filter.All(Filter.Contains);
            }
            return retVal;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact same runtime type, so a plain FilterMakro or a further subclass
            // with equal fields never equals this object.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((ArtikelFilterMakro) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = _MakroBezeichnung != null ? _MakroBezeichnung.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ _FedasMitUntergruppen.GetHashCode();
                // The list contents are hashed order-insensitively, so a null list and an empty list hash the same.
                hashCode = (hashCode*397) ^ _Filter.ErmittleInhaltsHash();
                // KeyFerg enters the hash as its raw int value; unchecked lets the multiply-xor
                // chain wrap on overflow instead of throwing.
                hashCode = (hashCode*397) ^ _KeyFerg;
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals returns true for two nulls and false when only one is null; otherwise it
        /// calls the virtual Equals(object) above.
        /// </summary>
        public static bool operator ==(ArtikelFilterMakro left, ArtikelFilterMakro right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ArtikelFilterMakro left, ArtikelFilterMakro right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
