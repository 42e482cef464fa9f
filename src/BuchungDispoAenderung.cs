/*
 * Carries one booking as a data contract and gives it value equality. Equals, GetHashCode and the
 * == / != operators all use the same fifteen properties declared here, from Bestellnummer to
 * VkSollBrutto; inherited Buchung state is left out. Keep an instance unchanged while it is a key
 * in a hash-based collection, since every hashed property is settable.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungDispoAenderung : Buchung, IBuchungDispoAenderung,
                                         IEquatable<BuchungDispoAenderung>
    {
        [DataMember]
        public int    Bestellnummer { get; set; }
        [DataMember]
        public short  LfdNr { get; set; }
        [DataMember]
        public int    KeyFili { get; set; }
        [DataMember]
        public int    KeyOrdk { get; set; }
        [DataMember]
        public int    KeyAgru { get; set; }
        [DataMember]
        public byte   KeyAaus { get; set; }
        [DataMember]
        public byte   PosRef { get; set; }
        [DataMember]
        public int    Menge { get; set; }
        [DataMember]
        public DateTime Liefertermin { get; set; }
        [DataMember]
        public string   Waehrung { get; set; }
        [DataMember]
        public decimal  EkLief { get; set; }
        [DataMember]
        public decimal Kurs { get; set; }
        [DataMember]
        public decimal  EkBrutto { get; set; }
        [DataMember]
        public decimal  EkNetto { get; set; }
        [DataMember]
        public decimal  VkSollBrutto { get; set; }

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            // Leaves out KeyFili, KeyAaus, Waehrung and Kurs and shortens two labels to BestNr and
            // VkSoll, so two unequal instances can print the same text.
            return $"BestNr {Bestellnummer} {nameof(LfdNr)} {LfdNr} {nameof(KeyOrdk)} {KeyOrdk} " +
                   $"{nameof(KeyAgru)} {KeyAgru} {nameof(PosRef)} {PosRef} {nameof(Menge)} {Menge} " +
                   $"{nameof(Liefertermin)} {Liefertermin} {nameof(EkLief)} {EkLief} {nameof(EkNetto)} {EkNetto} " +
                   $"{nameof(EkBrutto)} {EkBrutto} VkSoll {VkSollBrutto}";
        }

        #endregion

        #region Equality
        /// <summary>
        /// Null yields false and the same instance yields true; otherwise every property must
        /// match. Decimal amounts compare by value, so EkNetto 2.5 equals EkNetto 2.50. Waehrung
        /// compares ordinally, and two nulls count as equal.
        /// </summary>
        public bool Equals(BuchungDispoAenderung other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return Bestellnummer == other.Bestellnummer && LfdNr == other.LfdNr && KeyFili == other.KeyFili &&
                   KeyOrdk == other.KeyOrdk && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus &&
                   PosRef == other.PosRef && Menge == other.Menge && Liefertermin.Equals(other.Liefertermin) &&
                   string.Equals(Waehrung, other.Waehrung) && EkLief == other.EkLief && Kurs == other.Kurs &&
                   EkBrutto == other.EkBrutto && EkNetto == other.EkNetto && VkSollBrutto == other.VkSollBrutto;
        }

        /// <summary>
        /// Requires the exact runtime type, so a derived instance never equals a base instance with
        /// the same values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((BuchungDispoAenderung) obj);
        }

        /// <summary>
        /// Folds in the same fifteen properties as Equals, so equal instances hash alike. Example:
        /// Bestellnummer 10 starts the code at 10, and the next step multiplies it to 3970 before
        /// XOR-ing in LfdNr; unchecked lets later products wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Bestellnummer;
                hashCode = (hashCode * 397) ^ LfdNr.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ KeyOrdk;
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ Liefertermin.GetHashCode();
                // A null Waehrung contributes 0, in line with string.Equals treating two nulls as
                // equal.
                hashCode = (hashCode * 397) ^ (Waehrung != null ? Waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ EkLief.GetHashCode();
                hashCode = (hashCode * 397) ^ Kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkSollBrutto.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals treats two nulls as equal and one null as unequal before it calls
        /// Equals(object).
        /// </summary>
        public static bool operator ==(BuchungDispoAenderung left, BuchungDispoAenderung right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDispoAenderung left, BuchungDispoAenderung right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
