/*
 * Describes a sales booking for haberdashery articles, with till, receipt and bonus data. Equals
 * compares every property declared here, and GetHashCode folds the same properties in the same
 * order. The == and != operators go through object.Equals, so null operands are handled before any
 * property is read.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungVerkaufFurnituren : Buchung, IBuchungVerkaufFurnituren, IEquatable<BuchungVerkaufFurnituren>
    {
        #region properties

        /// <summary>
        /// Article key, quantity and both prices are nullable, so a booking may leave them unset.
        /// </summary>
        [DataMember]
        public int? KeyAgru { get; set; }

        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public int? Menge { get; set; }

        [DataMember]
        public decimal? VkAkt { get; set; }

        [DataMember]
        public decimal? VkIst { get; set; }

        [DataMember]
        public string Wetter { get; set; }

        [DataMember]
        public DateTime? Buchungsdatum { get; set; }

        [DataMember]
        public int KeyPers { get; set; }

        [DataMember]
        public int KeyKund { get; set; }

        [DataMember]
        public string Referenz { get; set; }

        [DataMember]
        public string Reduzierungsgrund { get; set; }

        /// <summary>
        /// Kasse, KeyKast, BonNr and BonPos together identify the till receipt line the sale came
        /// from.
        /// </summary>
        [DataMember]
        public byte Kasse { get; set; }

        [DataMember]
        public int KeyKast { get; set; }

        [DataMember]
        public int BonNr { get; set; }

        [DataMember]
        public int BonPos { get; set; }

        [DataMember]
        public decimal? AgruPraemienWert { get; set; }

        [DataMember]
        public string AgruPraemien { get; set; }

        [DataMember]
        public bool PraemienStatus { get; set; }

        #endregion

        #region IEquatable<BuchungVerkaufFurnituren> members

        public bool Equals(BuchungVerkaufFurnituren other)
        {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // The nullable comparisons are lifted: two nulls are equal, and null against a value
            // is not equal. Strings compare ordinally, and a null string equals only null.
            return this.KeyAgru == other.KeyAgru && this.KeyFili == other.KeyFili && this.Menge == other.Menge && this.VkAkt == other.VkAkt && this.VkIst == other.VkIst
                   && string.Equals(Wetter, other.Wetter) &&
                   Buchungsdatum.Equals(other.Buchungsdatum) && KeyPers == other.KeyPers && KeyKund == other.KeyKund
                   && string.Equals(Referenz, other.Referenz) && string.Equals(Reduzierungsgrund, other.Reduzierungsgrund)
                   && Kasse == other.Kasse && KeyKast == other.KeyKast && BonNr == other.BonNr && BonPos == other.BonPos
                   && AgruPraemienWert == other.AgruPraemienWert && string.Equals(AgruPraemien, other.AgruPraemien)
                   && PraemienStatus.Equals(other.PraemienStatus);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // A derived runtime type never compares equal to this class.
            if (obj.GetType() != this.GetType())
                return false;

            return Equals((BuchungVerkaufFurnituren)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null KeyAgru hashes to 0 through Nullable GetHashCode. So KeyAgru null and
                // KeyFili 5 give 0*397 ^ 5 = 5 after the second step.
                var hashCode = this.KeyAgru.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyFili;
                hashCode = (hashCode * 397) ^ Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ VkIst.GetHashCode();
                // A null string adds 0, which keeps two null Wetter values on the same hash.
                hashCode = (hashCode * 397) ^ (Wetter != null ? Wetter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Buchungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyPers;
                hashCode = (hashCode * 397) ^ KeyKund;
                hashCode = (hashCode * 397) ^ (Referenz != null ? Referenz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Reduzierungsgrund != null ? Reduzierungsgrund.GetHashCode() : 0);
                // The byte, the bonus value and the bool are hashed through GetHashCode so they
                // can be XORed with the int running hash.
                hashCode = (hashCode*397) ^ Kasse.GetHashCode();
                hashCode = (hashCode*397) ^ KeyKast;
                hashCode = (hashCode*397) ^ BonNr;
                hashCode = (hashCode*397) ^ BonPos;
                hashCode = (hashCode*397) ^ AgruPraemienWert.GetHashCode();
                hashCode = (hashCode*397) ^ (AgruPraemien != null ? AgruPraemien.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ PraemienStatus.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(BuchungVerkaufFurnituren left, BuchungVerkaufFurnituren right)
        {
            // object.Equals returns true for two nulls and false for one, then calls the virtual
            // Equals.
            return Object.Equals(left, right);
        }

        public static bool operator !=(BuchungVerkaufFurnituren left, BuchungVerkaufFurnituren right)
        {
            return !Object.Equals(left, right);
        }

        #endregion
    }
}
