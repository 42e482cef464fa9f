/*
 * Derives from BuchungTransfereingangStorno as a storno variant that adds no members. It redefines
 * equality on the inherited PcName, NegativerBestandErlaubt and Positionen, comparing positions
 * through IstGleich. Because Equals(object) demands the exact runtime type, an instance never
 * equals a base instance or a BuchungEmpfangStornoOhneTransferkonto holding identical data.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungEmpfangStornoMitTransferkonto : BuchungTransfereingangStorno, IEquatable<BuchungEmpfangStornoMitTransferkonto>
    {
        #region Generated Equals / guHC

        public bool Equals(BuchungEmpfangStornoMitTransferkonto other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality here rests on three inherited members only; StornoAlsRetoure and
            // Buchungsart take no part.
            return string.Equals(PcName, other.PcName) && NegativerBestandErlaubt.Equals(other.NegativerBestandErlaubt) && Positionen.IstGleich(other.Positionen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungEmpfangStornoMitTransferkonto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash uses the same three members as Equals, seeded from PcName with 0 for
                // null.
                int hashCode = PcName != null ? PcName.GetHashCode() : 0;
                // The list is hashed by content, because its equality is decided by IstGleich,
                // so value-equal instances holding separate lists give the same hash.
                hashCode = (hashCode * 397) ^ Positionen.ErmittleInhaltsHash();
                hashCode = (hashCode * 397) ^ NegativerBestandErlaubt.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Overload resolution uses the static type, so comparing through base-typed variables
        /// calls the base operator instead. That operator still dispatches to this type's
        /// Equals(object).
        /// </summary>
        public static bool operator ==(BuchungEmpfangStornoMitTransferkonto left, BuchungEmpfangStornoMitTransferkonto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungEmpfangStornoMitTransferkonto left, BuchungEmpfangStornoMitTransferkonto right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
