/*
 * A value-equal pair of KeyRvwp and Menge, used as a position in a correction list. Two instances
 * are equal when both integers match.
 */
using System;

namespace GlobaleDefinitionen
{
    public class BuchungMengenKorrekturFuerLagerRetourenPosition : IEquatable<BuchungMengenKorrekturFuerLagerRetourenPosition>
    {
        public int KeyRvwp { get; set; }
        public int Menge { get; set; }

        public override string ToString()
        {
            // Example: KeyRvwp 7 and Menge 3 give "KeyRvwp 7, Menge 3".
            return $"KeyRvwp {KeyRvwp}, Menge {Menge}";
        }

        public bool Equals(BuchungMengenKorrekturFuerLagerRetourenPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Both integers must match. The order of the two checks does not affect the result.
            return KeyRvwp == other.KeyRvwp && Menge == other.Menge;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match keeps equality symmetric if a derived type is ever compared.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((BuchungMengenKorrekturFuerLagerRetourenPosition)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: KeyRvwp 1 and Menge 5 give 397 ^ 5 = 392. unchecked lets large keys
                // wrap on overflow instead of throwing.
                return (KeyRvwp * 397) ^ Menge;
            }
        }

        public static bool operator ==(BuchungMengenKorrekturFuerLagerRetourenPosition left, BuchungMengenKorrekturFuerLagerRetourenPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungMengenKorrekturFuerLagerRetourenPosition left, BuchungMengenKorrekturFuerLagerRetourenPosition right)
        {
            return !Equals(left, right);
        }
    }
}
