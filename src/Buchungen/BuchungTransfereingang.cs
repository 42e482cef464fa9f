/*
 * Describes an incoming transfer booking: the workstation name plus a list of position lines.
 * Equals also checks the inherited Parameter and DruckeLieferschein. The hash uses only PcName and
 * the list contents, so equal objects still hash alike.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    [DataContract]
    public class BuchungTransfereingang : Buchung, IBuchungTransfereingang, IEquatable<BuchungTransfereingang>
    {
        [DataMember]
        public string PcName { get; set; }

        [DataMember]
        public IList<BuchungTransfereingangPosition> Positionen { get; set; }

        public override string ToString()
        {
            // Only the workstation name and the print flag are shown; positions are not listed.
            return String.Format("PcName {0} DruckeLieferschein {1}", this.PcName, this.DruckeLieferschein);
        }

        public bool Equals(BuchungTransfereingang other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Parameter.Equals is called on this instance's Parameter, and PcName is compared
            // ordinally. The two lists must match in content through IstGleich.
            return this.Parameter.Equals(other.Parameter) && this.DruckeLieferschein == other.DruckeLieferschein && string.Equals(this.PcName, other.PcName) && this.Positionen.IstGleich(other.Positionen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type on both sides.
            if (obj.GetType() != this.GetType()) return false;
            return this.Equals((BuchungTransfereingang)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Positionen are hashed by content, as Equals compares them by content.
                return ((this.PcName != null ? this.PcName.GetHashCode() : 0) * 397) ^ this.Positionen.ErmittleInhaltsHash();
            }
        }

        public static bool operator ==(BuchungTransfereingang left, BuchungTransfereingang right)
        {
            // Resolves to the static object.Equals, which is null-safe on both sides.
            return Equals(left, right);
        }

        public static bool operator !=(BuchungTransfereingang left, BuchungTransfereingang right)
        {
            return !Equals(left, right);
        }
    }
}
