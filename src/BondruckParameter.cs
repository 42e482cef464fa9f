/*
 * Carries the receipts to print and the name of a report layout. Equality compares the receipt
 * list through the IstGleich extension and the layout ordinally. The hash uses only the receipt
 * count and the layout.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class BondruckParameter : IEquatable<BondruckParameter>
    {
        public IList<KassBonDruckDaten> ZudruckendeBons { get; set; }
        public string ReportLayout { get; set; }

        #region Equals

        public bool Equals(BondruckParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // ZudruckendeBons is compared by IstGleich, while the hash below uses only the
            // number of receipts and treats null as 0.
            return ZudruckendeBons.IstGleich(other.ZudruckendeBons) && string.Equals(ReportLayout, other.ReportLayout);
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

            // GetType is compared exactly, so a derived instance never equals a BondruckParameter.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((BondruckParameter) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For example, three receipts and a null layout give 3*397 ^ 0 = 1191.
                return ((ZudruckendeBons != null ? ZudruckendeBons.Count : 0)*397) ^ (ReportLayout != null ? ReportLayout.GetHashCode() : 0);
            }
        }

        #endregion
    }
}
