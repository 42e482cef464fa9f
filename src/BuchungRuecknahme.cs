/*
 * Defines a serializable Buchung subtype that is also an IUmsatzBuchung, with value equality.
 * Equals, GetHashCode and both operators use the same fourteen properties. Id is not among them,
 * and Buchung's own state is not considered either. ToString gives a one-line summary of nine of
 * the fields for display or logging.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Only [DataMember] properties take part in DataContract serialization.
    /// </summary>
    [DataContract]
    public class BuchungRuecknahme : Buchung, IBuchungRuecknahme, IUmsatzBuchung, IEquatable<BuchungRuecknahme>
    {
        /// <summary>
        /// Id is serialized, but it is neither compared in Equals nor hashed. Two instances that
        /// differ only in Id are therefore equal and share a hash code.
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

        /// <summary>
        /// string.Format renders a null BuchDatum or RedGru as an empty string. Editor, KeyPers,
        /// KeyKund, Waehrung and Referenz are left out of the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "KeyFili {0} KeyAgru {1} KeyAaus {2} PosRef {3} Menge {4} VkAkt {5} VkIst {6} BuchDatum {7} RedGru {8}",
                KeyFili, KeyAgru, KeyAaus, PosRef, Menge, VkAkt, VkIst, BuchDatum, RedGru);
        }

        public bool Equals(BuchungRuecknahme other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Waehrung and Referenz are compared with ordinal string.Equals, so "EUR" and "eur"
            // differ, and null equals only null.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && KeyFili == other.KeyFili && PosRef == other.PosRef && Menge == other.Menge && VkAkt == other.VkAkt && VkIst == other.VkIst && BuchDatum.Equals(other.BuchDatum) && KeyPers == other.KeyPers && KeyKund == other.KeyKund && string.Equals(RedGru, other.RedGru) && Editor == other.Editor && string.Equals(Waehrung, other.Waehrung) && string.Equals(Referenz, other.Referenz);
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
            // Requires the exact runtime type, so a derived instance never equals a base instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((BuchungRuecknahme) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplies by 397 and XORs each property in the same order as Equals. The
                // unchecked block lets overflow wrap instead of throwing.
                var hashCode = KeyAgru;
                // A byte's hash is its own value. For example, KeyAgru 2 and KeyAaus 1 give 2*397
                // ^ 1 = 795.
                hashCode = (hashCode*397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode*397) ^ KeyFili;
                hashCode = (hashCode*397) ^ PosRef.GetHashCode();
                hashCode = (hashCode*397) ^ Menge;
                hashCode = (hashCode*397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode*397) ^ VkIst.GetHashCode();
                // A null BuchDatum adds 0 to the hash.
                hashCode = (hashCode*397) ^ BuchDatum.GetHashCode();
                hashCode = (hashCode*397) ^ KeyPers;
                hashCode = (hashCode*397) ^ KeyKund;
                hashCode = (hashCode*397) ^ (RedGru != null ? RedGru.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Editor.GetHashCode();
                hashCode = (hashCode*397) ^ (Waehrung != null ? Waehrung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Referenz != null ? Referenz.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Two null operands are equal, and exactly one null operand is unequal. Otherwise this
        /// defers to the Equals(object) override.
        /// </summary>
        public static bool operator ==(BuchungRuecknahme left, BuchungRuecknahme right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungRuecknahme left, BuchungRuecknahme right)
        {
            return !Equals(left, right);
        }
    }
}
