/*
 * Booking subtype that adds two FEDAS strings and an origin byte, all marked for data contract
 * serialization. It gives value equality over just these three fields. Equals, GetHashCode and the
 * == and != operators all rest on the same comparison, so a field added to equality must also go
 * into the hash.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungSwrErzeugeFedasGg : Buchung, IBuchungSwrErzeugeFedasGg, IEquatable<BuchungSwrErzeugeFedasGg>
    {
        /// <summary>
        /// FEDAS Gutgrund
        /// </summary>
        [DataMember]
        public string FedasGg { get; set; }


        [DataMember]
        public string FedasRefGg { get; set; }

        /// <summary>
        /// Wird eine Buchung aus der REKLA erzeugt handelt es sich um eine Mahnung 
        /// (Herkunft = 1). Bei einer Buchung aus WAE handelt es sich um eine direkt 
        /// gebuchte Zahlung (Herkunft = 2).<br />
        /// </summary>
        [DataMember]
        public byte Herkunft { get; set; }

       
        /// <summary>
        /// Ignores every member inherited from Buchung: two bookings with equal FEDAS values and
        /// Herkunft are equal even if their base data differ. Strings compare ordinally and
        /// case-sensitively, and null equals null.
        /// </summary>
        public bool Equals(BuchungSwrErzeugeFedasGg other)
        {

            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return string.Equals(FedasGg, other.FedasGg) && string.Equals(FedasRefGg, other.FedasRefGg) && Herkunft == other.Herkunft;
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

            // Requires the exact runtime type, so an instance of a derived type never equals one
            // of this type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((BuchungSwrErzeugeFedasGg) obj);
        }

        public override int GetHashCode()
        {

            // Unchecked lets the multiplication by 397 wrap on overflow instead of throwing; a
            // null string adds 0.
            unchecked
            {
                var hashCode = (FedasGg != null ? FedasGg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FedasRefGg != null ? FedasRefGg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Herkunft.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(BuchungSwrErzeugeFedasGg left, BuchungSwrErzeugeFedasGg right)
        {
            // The static object.Equals handles null on either side before it calls the instance
            // Equals.
            return Equals(left, right);
        }

        public static bool operator !=(BuchungSwrErzeugeFedasGg left, BuchungSwrErzeugeFedasGg right)
        {
            return !Equals(left, right);
        }
    }
}
