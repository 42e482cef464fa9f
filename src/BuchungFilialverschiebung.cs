/*
 * Holds a serializable Buchung-derived transfer booking: a header with a PC name, two flags and a
 * list of BuchungFilialverschiebungPosition entries. Each position holds Von/An keys,
 * KeyAgru/KeyAaus, PosRef, quantity, an optional date and an optional KeyPers. The header compares
 * its list with the IstGleich extension and hashes it with ErmittleInhaltsHash, both from
 * GlobaleDefinitionen.Extensions. Inherited Buchung members such as DruckeLieferschein show up in
 * ToString but take no part in equality or hashing.
 */
using GlobaleDefinitionen.Extensions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungFilialverschiebung : Buchung, IBuchungFilialverschiebung, IEquatable<BuchungFilialverschiebung>
    {
        [DataMember]
        public string PcName { get; set; }

        /// <summary>
        /// This flag is part of both Equals and GetHashCode.
        /// </summary>
        [DataMember]
        public bool NegativerBestandErlaubt { get; set; }

        /// <summary>
        /// The header's hash is built from the contents of this list. Changing a position after the
        /// header has been put into a hash set or used as a dictionary key changes that hash.
        /// </summary>
        [DataMember]
        public IList<BuchungFilialverschiebungPosition> Positionen { get; set; }

        [DataMember]
        public bool UeberTransferkontoBuchen { get; set; }

        public override string ToString()
        {
            // Positionen and UeberTransferkontoBuchen are left out of this text.
            return string.Format("PcName {0} DruckeLieferschein {1} NegativerBestandErlaubt {2}", PcName, DruckeLieferschein, NegativerBestandErlaubt);
        }

        #region Generated Equals / guHC

        public bool Equals(BuchungFilialverschiebung other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The positions are compared through the IstGleich extension, while the hash below
            // combines the position hashes independently of order.
            return string.Equals(PcName, other.PcName) && NegativerBestandErlaubt.Equals(other.NegativerBestandErlaubt) && Positionen.IstGleich(other.Positionen) && UeberTransferkontoBuchen.Equals(other.UeberTransferkontoBuchen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match is required, so a derived booking never equals a plain
            // BuchungFilialverschiebung.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungFilialverschiebung)obj);

        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is seeded from PcName, with 0 for null, matching string.Equals treating
                // two nulls as equal.
                int hashCode = PcName != null ? PcName.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ NegativerBestandErlaubt.GetHashCode();
                // The positions contribute an order-independent hash of their contents.
                hashCode = (hashCode * 397) ^ Positionen.ErmittleInhaltsHash();
                hashCode = (hashCode * 397) ^ UeberTransferkontoBuchen.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(BuchungFilialverschiebung left, BuchungFilialverschiebung right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungFilialverschiebung left, BuchungFilialverschiebung right)
        {
            return !Equals(left, right);
        }

        #endregion
    }

    /// <summary>
    /// Holds one serializable line of the transfer. Value equality and hashing cover all eight
    /// members.
    /// </summary>
    [DataContract]
    public class BuchungFilialverschiebungPosition : IEquatable<BuchungFilialverschiebungPosition>
    {
        [DataMember]
        public int VonKeyFiliale { get; set; }

        [DataMember]
        public int AnKeyFiliale { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public byte KeyAaus { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public DateTime? Buchungsdatum { get; set; }

        /// <summary>
        /// This key is nullable. It equals only another null, and its hash is 0 when it holds no
        /// value.
        /// </summary>
        [DataMember]
        public int? KeyPers { get; set; }

        public override string ToString()
        {
            // A null Buchungsdatum or KeyPers formats as empty text.
            return string.Format("VonKeyFiliale {0} AnKeyFiliale {1} " +
                "KeyAgru {2} KeyAaus {3} PosRef {4} Menge {5}, Buchungsdatum {6} KeyPers {7}", VonKeyFiliale, AnKeyFiliale, KeyAgru, KeyAaus, PosRef, Menge, Buchungsdatum, KeyPers);
        }

        #region Generated Equals / guHC
        public bool Equals(BuchungFilialverschiebungPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Nullable DateTime.Equals compares the exact instant, including time of day. The same
            // day at two different times is therefore unequal here, unlike the day-only rule in
            // BuchungDispoVerteilung.
            return VonKeyFiliale == other.VonKeyFiliale && AnKeyFiliale == other.AnKeyFiliale && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef && Menge == other.Menge && Buchungsdatum.Equals(other.Buchungsdatum) && KeyPers == other.KeyPers;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungFilialverschiebungPosition)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = VonKeyFiliale;
                hashCode = (hashCode * 397) ^ AnKeyFiliale;
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge;
                // A null date hashes to 0, and a set date hashes by its exact value, consistent
                // with the exact comparison in Equals.
                hashCode = (hashCode * 397) ^ Buchungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyPers.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Two nulls are equal and one null is unequal; otherwise the overridden Equals(object)
        /// decides.
        /// </summary>
        public static bool operator ==(BuchungFilialverschiebungPosition left, BuchungFilialverschiebungPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungFilialverschiebungPosition left, BuchungFilialverschiebungPosition right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
