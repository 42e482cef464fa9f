/*
 * Implements IBuchungsPosition as a plain position holding a byte PosRef, a decimal quantity and
 * an int Key. Equality and the 397-multiply/XOR hash cover all three members, and no DataContract
 * attributes are applied.
 */
using System;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungDispoVerteilungPosition : IBuchungsPosition, IEquatable<BuchungDispoVerteilungPosition>
    {
        public byte PosRef { get;set; }

        /// <summary>
        /// The quantity is decimal here, and decimal == compares by value, so 2m equals 2.00m.
        /// </summary>
        public decimal Menge { get;set; }

        public int Key { get; set; }

        #region Generated Equals / guHC
        public bool Equals(BuchungDispoVerteilungPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return PosRef == other.PosRef && Menge == other.Menge && Key == other.Key;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungDispoVerteilungPosition) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is seeded from PosRef; byte.GetHashCode is the value itself. Example:
                // PosRef 1 becomes 397, which is then XORed with the quantity's hash.
                var hashCode = PosRef.GetHashCode();
                hashCode = (hashCode*397) ^ Menge.GetHashCode();
                hashCode = (hashCode*397) ^ Key;
                return hashCode;
            }
        }

        public static bool operator ==(BuchungDispoVerteilungPosition left, BuchungDispoVerteilungPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDispoVerteilungPosition left, BuchungDispoVerteilungPosition right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
