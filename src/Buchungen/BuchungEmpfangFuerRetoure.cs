/*
 * Adds value equality to a transfer-receipt cancellation booking used for a return. It compares
 * the inherited PcName, NegativerBestandErlaubt and Buchungsart properties and the position list.
 * The hash covers the same members, with the list hashed by its contents.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungEmpfangFuerRetoure : BuchungTransfereingangStorno, IEquatable<BuchungEmpfangFuerRetoure>
    {
        public bool Equals(BuchungEmpfangFuerRetoure other)
        {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Positionen are compared element by element through IstGleich, not by list reference.
            return (string.Equals(this.PcName, other.PcName)
                    && this.NegativerBestandErlaubt.Equals(other.NegativerBestandErlaubt)
                    && this.Buchungsart == other.Buchungsart
                    && this.Positionen.IstGleich(other.Positionen));
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Only an object of exactly this runtime type can compare equal.
            if (obj.GetType() != this.GetType())
                return false;

            return Equals((BuchungEmpfangFuerRetoure)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = (this.PcName != null ? this.PcName.GetHashCode() : 0);
                // The list enters the hash by content, because Equals compares its contents with
                // IstGleich.
                hash = (hash*397) ^ this.Positionen.ErmittleInhaltsHash();
                // The two flags go in after the list hash, so the same values in another order
                // would give a different hash.
                hash = (hash*397) ^ (this.NegativerBestandErlaubt.GetHashCode());
                hash = (hash*397) ^ (this.Buchungsart.GetHashCode());

                return hash;
            }
        }

        public static bool operator ==(BuchungEmpfangFuerRetoure left, BuchungEmpfangFuerRetoure right)
        {
            // object.Equals covers null on either side before the virtual Equals runs.
            return Object.Equals(left, right);
        }

        public static bool operator !=(BuchungEmpfangFuerRetoure left, BuchungEmpfangFuerRetoure right)
        {
            return !Object.Equals(left, right);
        }
    }
}
