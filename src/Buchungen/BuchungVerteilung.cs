/*
 * Describes a stock distribution booking: the workstation, a flag allowing negative stock, the
 * distribution lines and the chosen distribution. Equals compares lines by content through
 * IstGleich. GetHashCode uses only the line count, which equal lists always share.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungVerteilung : Buchung, IBuchungVerteilung, IEquatable<BuchungVerteilung>
    {
        [DataMember]
        public string PcName { get; set; }

        [DataMember]
        public bool NegativerBestandErlaubt { get; set; }

        /// <summary>
        /// The lines are BuchungVerteilungPosition items, which compare by value.
        /// </summary>
        [DataMember]
        public IList<BuchungVerteilungPosition> Positionen { get; set; }

        /// <summary>
        /// The selected distribution is compared and hashed through VertSuche's own Equals and
        /// GetHashCode.
        /// </summary>
        [DataMember]
        public VertSuche AusgewaehlteVerteilung { get; set;}

        public override string ToString()
        {
            // Lines and the chosen distribution are not printed.
            return String.Format("PcName {0} DruckeLieferschein {1} NegativerBestandErlaubt {2}", this.PcName, this.DruckeLieferschein, this.NegativerBestandErlaubt);
        }

        public bool Equals(BuchungVerteilung other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Positionen are compared with IstGleich, while the hash below uses the list
            // count.
            return string.Equals(this.PcName, other.PcName) && this.NegativerBestandErlaubt.Equals(other.NegativerBestandErlaubt) && this.Positionen.IstGleich(other.Positionen) && Equals(this.AusgewaehlteVerteilung, other.AusgewaehlteVerteilung);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Only the exact runtime type can be equal.
            if (obj.GetType() != this.GetType()) return false;
            return this.Equals((BuchungVerteilung)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (this.PcName != null ? this.PcName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.NegativerBestandErlaubt.GetHashCode();
                // A null list adds 0. Two different lists with three lines each contribute the
                // same 3 here, so they can collide, but they are still told apart by Equals.
                hashCode = (hashCode * 397) ^ (this.Positionen != null ? this.Positionen.Count : 0);
                // A null selection adds 0, matching the null-safe static Equals used for it in
                // Equals(BuchungVerteilung).
                hashCode = (hashCode * 397) ^ (this.AusgewaehlteVerteilung != null ? this.AusgewaehlteVerteilung.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(BuchungVerteilung left, BuchungVerteilung right)
        {
            // The static object.Equals handles null operands before the typed comparison runs.
            return Equals(left, right);
        }

        public static bool operator !=(BuchungVerteilung left, BuchungVerteilung right)
        {
            return !Equals(left, right);
        }
    }
}
