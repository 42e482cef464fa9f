/*
 * Adds four key strings to the grga and groesse result and gives the type value equality over
 * those four keys only. Equals, GetHashCode and both operators use the same fields. As a result,
 * two results that differ only in grga or groesse compare equal and hash alike.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class GroessengangBestandBearbeiterErgebnis : GroessengangBearbeiterErgebnis, IEquatable<GroessengangBestandBearbeiterErgebnis>
    {
        public string keyAaus { get; set; }
        public string keyAgru { get; set; }
        public string keyFiliAbg { get; set; }
        public string keyFiliUms { get; set; }

        #region EqualsOperator
        public bool Equals(GroessengangBestandBearbeiterErgebnis other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // string.Equals is ordinal and treats two nulls as equal, but null and empty differ,
            // so a key read back as empty does not match a null key.
            return (
                string.Equals(keyAaus, other.keyAaus) &&
                string.Equals(keyAgru, other.keyAgru) &&
                string.Equals(keyFiliAbg, other.keyFiliAbg) &&
                string.Equals(keyFiliUms, other.keyFiliUms));
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a derived instance never equals a base
            // instance even with identical keys.
            if (obj.GetType() != GetType()) return false;
            return Equals((GroessengangBestandBearbeiterErgebnis)obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Null keys hash as 0; multiplying by 397 before each XOR makes the result depend
                // on field order, and unchecked lets the multiplication wrap on overflow.
                int hashCode = (keyAaus != null ? keyAaus.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (keyAgru != null ? keyAgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (keyFiliAbg != null ? keyFiliAbg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (keyFiliUms != null ? keyFiliUms.GetHashCode() : 0);
                return hashCode;
            }
        }
        public static bool operator ==(GroessengangBestandBearbeiterErgebnis left, GroessengangBestandBearbeiterErgebnis right)
        {
            // object.Equals handles null on either side and otherwise calls the overridden
            // Equals(object).
            return object.Equals(left, right);
        }
        public static bool operator !=(GroessengangBestandBearbeiterErgebnis left, GroessengangBestandBearbeiterErgebnis right)
        {
            return !object.Equals(left, right);
        }
        #endregion
    }
}
