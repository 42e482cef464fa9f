/*
 * Holds a serializable Buchung-derived distribution booking from VonKeyFiliale to AnKeyFiliale for
 * a KeyAgru/KeyAaus pair, with a Sortiment and an optional booking date. Equals and GetHashCode
 * use only these six members, so inherited Buchung members such as DruckeLieferschein appear in
 * ToString but do not affect equality. The date is compared and hashed by its short date text
 * rather than its exact value.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungDispoVerteilung : Buchung, IBuchungDispoVerteilung, IEquatable<BuchungDispoVerteilung>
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
        public string Sortiment { get; set; }

        /// <summary>
        /// The value is nullable, and only the calendar day counts for equality; the time of day is
        /// ignored.
        /// </summary>
        [DataMember]
        public DateTime? Buchungsdatum { get; set; }
        
        public override string ToString()
        {
            // A null Buchungsdatum formats as empty text in this output.
            return string.Format("VonKeyFiliale {0} AnKeyFiliale {1} " +
                "KeyAgru {2} KeyAaus {3} Sortiment {4} Buchungsdatum {5} DruckeLieferschein {6}", 
                VonKeyFiliale, AnKeyFiliale, KeyAgru, KeyAaus, Sortiment, Buchungsdatum,DruckeLieferschein);
        }

        #region Generated Equals / guHC

        public bool Equals(BuchungDispoVerteilung other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Date rule: two set dates on the same day at different times are equal, one null and
            // one set date are unequal, and two nulls are equal. ToShortDateString uses the
            // current culture, so both sides are rendered under the same culture.
            return VonKeyFiliale == other.VonKeyFiliale && AnKeyFiliale == other.AnKeyFiliale 
                && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && string.Equals(Sortiment, other.Sortiment) 
                && (Buchungsdatum.HasValue && other.Buchungsdatum.HasValue
                    ? Buchungsdatum.Value.ToShortDateString().Equals(other.Buchungsdatum.Value.ToShortDateString())
                    : Buchungsdatum.HasValue == other.Buchungsdatum.HasValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so a subclass instance never equals a base
            // instance through this override.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungDispoVerteilung) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply by 397 wrap on overflow instead of throwing.
            unchecked
            {
                var hashCode = VonKeyFiliale;
                hashCode = (hashCode*397) ^ AnKeyFiliale;
                hashCode = (hashCode*397) ^ KeyAgru;
                hashCode = (hashCode*397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode*397) ^ (Sortiment != null ? Sortiment.GetHashCode() : 0);
                // The hash uses the same short date string as Equals, so objects equal by day
                // hash alike. This line and the date rule in Equals must be kept in step.
                hashCode = (hashCode*397) ^ (Buchungsdatum.HasValue ? Buchungsdatum.Value.ToShortDateString().GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Two nulls are equal and one null is unequal; otherwise the overridden Equals(object)
        /// decides.
        /// </summary>
        public static bool operator ==(BuchungDispoVerteilung left, BuchungDispoVerteilung right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDispoVerteilung left, BuchungDispoVerteilung right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
