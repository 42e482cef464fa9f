/*
 * Holds one row of a product-group analysis and gives it value equality over its figures, so rows
 * can be compared or used as dictionary and set keys. Equals(ELAnalyseWarengruppe) and GetHashCode
 * read the same seven properties. Mandant is not among them, so two rows that differ only in
 * Mandant count as equal and hash alike.
 */
using GlobaleDefinitionen.Serialization;
using System;

namespace GlobaleDefinitionen.Auswertung
{
    public class ELAnalyseWarengruppe : AbbildungBasis, IAbbildung, IEquatable<ELAnalyseWarengruppe>
    {
        public string Warengruppe { get; set; }
        public string Lieferant { get; set; }
        public decimal WareneinsatzEkNetto { get; set; }
        public int UmsatzMenge { get; set; }
        public decimal UmsatzVkWertBrutto { get; set; }
        public decimal RohertragNettoInProtzent { get; set; }
        public int BestandMenge { get; set; }

        public byte Mandant { get; set; }

        public bool Equals(ELAnalyseWarengruppe other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(Warengruppe, other.Warengruppe) && string.Equals(Lieferant, other.Lieferant) && WareneinsatzEkNetto == other.WareneinsatzEkNetto && UmsatzMenge == other.UmsatzMenge && UmsatzVkWertBrutto == other.UmsatzVkWertBrutto && RohertragNettoInProtzent == other.RohertragNettoInProtzent && BestandMenge == other.BestandMenge;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so an instance of a derived class never equals a
            // base instance, even when every compared property agrees.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ELAnalyseWarengruppe) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiply-by-397 chain wrap on overflow instead of throwing in a
            // checked build. A null Warengruppe or Lieferant contributes 0.
            unchecked
            {
                var hashCode = (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Lieferant != null ? Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ WareneinsatzEkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ UmsatzMenge;
                hashCode = (hashCode * 397) ^ UmsatzVkWertBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ RohertragNettoInProtzent.GetHashCode();
                hashCode = (hashCode * 397) ^ BestandMenge;
                return hashCode;
            }
        }
    }
}
