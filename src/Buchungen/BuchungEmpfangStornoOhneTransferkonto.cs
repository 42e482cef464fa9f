/*
 * Derives from BuchungTransfereingangStorno as a storno variant that adds no members. It bases
 * equality and hashing on the inherited PcName, NegativerBestandErlaubt and Positionen, checking
 * positions through IstGleich. Because Equals(object) checks the exact runtime type, an instance
 * never equals a base instance or a BuchungEmpfangStornoMitTransferkonto with the same data.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungEmpfangStornoOhneTransferkonto : BuchungTransfereingangStorno, IEquatable<BuchungEmpfangStornoOhneTransferkonto>
    {
        #region Generated Equals / guHC

        public bool Equals(BuchungEmpfangStornoOhneTransferkonto other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // StornoAlsRetoure and Buchungsart are inherited but are not compared here.
            return string.Equals(PcName, other.PcName) && NegativerBestandErlaubt.Equals(other.NegativerBestandErlaubt) && Positionen.IstGleich(other.Positionen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match keeps this variant apart from the Mit variant and from the base
            // class.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungEmpfangStornoOhneTransferkonto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = PcName != null ? PcName.GetHashCode() : 0;
                // The list is hashed by content, since Equals compares its contents rather than
                // its reference.
                hashCode = (hashCode * 397) ^ Positionen.ErmittleInhaltsHash();
                // NegativerBestandErlaubt is folded in last, after the list hash; changing this
                // order changes every hash value.
                hashCode = (hashCode * 397) ^ NegativerBestandErlaubt.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The operator is chosen by static type; the comparison itself goes through object.Equals
        /// to this class's override.
        /// </summary>
        public static bool operator ==(BuchungEmpfangStornoOhneTransferkonto left, BuchungEmpfangStornoOhneTransferkonto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungEmpfangStornoOhneTransferkonto left, BuchungEmpfangStornoOhneTransferkonto right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
