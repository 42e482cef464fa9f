/*
 * Describes one sales booking as a data contract with value equality. Equals and GetHashCode cover
 * the same set of properties declared here, which keeps equal bookings on equal hashes. The == and
 * != operators reuse that comparison.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Inherits from Buchung, but Equals and GetHashCode look only at properties declared in this
    /// class.
    /// </summary>
    [DataContract]
    public class BuchungVerkauf : Buchung, IBuchungVerkauf, IUmsatzBuchung, IEquatable<BuchungVerkauf>
    {
        /// <summary>
        /// Id is left out of both Equals and GetHashCode, so two bookings that differ only in Id
        /// count as equal.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public byte KeyAaus { get; set; }

        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public decimal VkAkt { get; set; }

        [DataMember]
        public decimal VkIst { get; set; }

        [DataMember]
        public DateTime? BuchDatum { get; set; }

        [DataMember]
        public int KeyPers { get; set; }

        [DataMember]
        public int KeyKund { get; set; }

        [DataMember]
        public string RedGru { get; set; }

        [DataMember]
        public short Editor { get; set; }

        [DataMember]
        public string Waehrung { get; set; }

        [DataMember]
        public string Referenz { get; set; }

        public override string ToString()
        {
            // Only the article, branch, quantity, price, date and reduction-reason fields are
            // printed; the person, customer, currency and reference are omitted.
            return String.Format("KeyFili {0} KeyAgru {1} KeyAaus {2} PosRef {3} Menge {4} VkAkt {5} VkIst {6} BuchDatum {7} RedGru {8}", KeyFili, KeyAgru, KeyAaus, PosRef, Menge, VkAkt, VkIst, BuchDatum, RedGru);
        }

        public bool Equals(BuchungVerkauf other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Prices are decimals compared by numeric value, so 1.0m and 1.00m are equal. Strings
            // are compared ordinally, and a null string equals only another null.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && KeyFili == other.KeyFili && PosRef == other.PosRef && Menge == other.Menge && VkAkt == other.VkAkt &&
                VkIst == other.VkIst && BuchDatum.Equals(other.BuchDatum) && KeyPers == other.KeyPers && KeyKund == other.KeyKund && String.Equals(RedGru, other.RedGru) &&
                Editor == other.Editor && String.Equals(Waehrung, other.Waehrung) && String.Equals(Referenz, other.Referenz);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so derived instances never equal a BuchungVerkauf.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungVerkauf)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds the hash with KeyAgru, then for each later field multiplies by 397 and
                // XORs in the next value, in the same order as Equals. Null strings add 0.
                int hashCode = KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ VkIst.GetHashCode();
                hashCode = (hashCode * 397) ^ BuchDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyPers;
                hashCode = (hashCode * 397) ^ KeyKund;
                hashCode = (hashCode * 397) ^ (RedGru != null ? RedGru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Editor.GetHashCode();
                hashCode = (hashCode * 397) ^ (Waehrung != null ? Waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Referenz != null ? Referenz.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(BuchungVerkauf left, BuchungVerkauf right)
        {
            // Resolves to the static object.Equals, which handles nulls before calling the virtual
            // Equals.
            return Equals(left, right);
        }

        public static bool operator !=(BuchungVerkauf left, BuchungVerkauf right)
        {
            return !Equals(left, right);
        }
    }
}
