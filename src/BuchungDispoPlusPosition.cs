/*
 * Holds one serializable position with twenty-one members: branch and delivery keys, PosRef,
 * quantity, several decimal price and cost amounts, a rate, reference and Fs* text fields, an
 * order status and two optional keys. Equals and GetHashCode both cover every one of these
 * members, so two positions count as equal only when all of them match. The == and != operators
 * route through object.Equals, which reaches the same comparison.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized. All twenty-one properties
    /// carry the attribute, so every field travels with the object.
    /// </summary>
    [DataContract]
    public class BuchungDispoPlusPosition: IBuchungDispoPlusPosition, IEquatable<BuchungDispoPlusPosition>
    {
        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public decimal EkLief { get; set; }

        [DataMember]
        public decimal Kurs { get; set; }

        [DataMember]
        public decimal EkBrutto { get; set; }

        [DataMember]
        public decimal EkNetto { get; set; }

        [DataMember]
        public decimal EkKosten { get; set; }

        [DataMember]
        public decimal VkAktBrutto { get; set; }

        [DataMember]
        public decimal VkSollBrutto { get; set; }

        [DataMember]
        public string Referenz { get; set; }

        [DataMember]
        public string FsName { get; set; }

        [DataMember]
        public int FsAnzahl { get; set; }

        [DataMember]
        public int FsMenge { get; set; }

        [DataMember]
        public string FsBez { get; set; }

        [DataMember]
        public string FsEan { get; set; }

        [DataMember]
        public int KeyFiliLieferung { get; set; }

        /// <summary>
        /// This value is nullable. Through lifted == it equals only another null, and its Nullable
        /// hash is 0 when it holds no value.
        /// </summary>
        [DataMember]
        public int? KeyPrak { get; set; }

        [DataMember]
        public byte OrdpStatus { get; set; }

        [DataMember]
        public int? KeyAkez { get; set; }

        [DataMember]
        public decimal Valuta { get; set; }

        public override string ToString()
        {
            // Only six members appear in the text, so two positions that differ in, say, Referenz
            // or Kurs print the same line.
            return string.Format("{0} * PosRef {1} für {2} Netto / {3} Brutto für Filiale {4} mit Ordp-Status {5}", Menge, PosRef, EkNetto, EkBrutto, KeyFili, OrdpStatus);
        }

        #region Generated Equals / guHC

        /// <summary>
        /// Reference checks come first, then member-by-member value comparison. Decimal == compares
        /// numeric value, so 1.0m equals 1.00m.
        /// </summary>
        public bool Equals(BuchungDispoPlusPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // string.Equals is null-tolerant and ordinal. Two null strings are equal, but null and
            // "" are not.
            return KeyFili == other.KeyFili && PosRef == other.PosRef && Menge == other.Menge && EkLief == other.EkLief && Kurs == other.Kurs && EkBrutto == other.EkBrutto && EkNetto == other.EkNetto && EkKosten == other.EkKosten && VkAktBrutto == other.VkAktBrutto && VkSollBrutto == other.VkSollBrutto && string.Equals(Referenz, other.Referenz) && string.Equals(FsName, other.FsName) && FsAnzahl == other.FsAnzahl && FsMenge == other.FsMenge && string.Equals(FsBez, other.FsBez) && string.Equals(FsEan, other.FsEan) && KeyFiliLieferung == other.KeyFiliLieferung && KeyPrak == other.KeyPrak && OrdpStatus == other.OrdpStatus && KeyAkez == other.KeyAkez && Valuta == other.Valuta;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because the runtime types must match exactly, an instance of a derived class is
            // never equal to a base instance here, which keeps Equals symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungDispoPlusPosition) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap around on overflow instead of
            // throwing in a checked build.
            unchecked
            {
                var hashCode = KeyFili;
                // Each member is folded in as hash*397 XOR value, so order matters. Example:
                // KeyFili 1 and PosRef 2 give 397 ^ 2 = 399.
                hashCode = (hashCode*397) ^ PosRef.GetHashCode();
                hashCode = (hashCode*397) ^ Menge;
                hashCode = (hashCode*397) ^ EkLief.GetHashCode();
                hashCode = (hashCode*397) ^ Kurs.GetHashCode();
                hashCode = (hashCode*397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode*397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode*397) ^ EkKosten.GetHashCode();
                hashCode = (hashCode*397) ^ VkAktBrutto.GetHashCode();
                hashCode = (hashCode*397) ^ VkSollBrutto.GetHashCode();
                // A null string contributes 0, which agrees with Equals treating two nulls as
                // equal.
                hashCode = (hashCode*397) ^ (Referenz != null ? Referenz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FsName != null ? FsName.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ FsAnzahl;
                hashCode = (hashCode*397) ^ FsMenge;
                hashCode = (hashCode*397) ^ (FsBez != null ? FsBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FsEan != null ? FsEan.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyFiliLieferung;
                hashCode = (hashCode*397) ^ KeyPrak.GetHashCode();
                hashCode = (hashCode*397) ^ OrdpStatus.GetHashCode();
                hashCode = (hashCode*397) ^ KeyAkez.GetHashCode();
                hashCode = (hashCode*397) ^ Valuta.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false for one null; otherwise it
        /// calls the overridden Equals(object).
        /// </summary>
        public static bool operator ==(BuchungDispoPlusPosition left, BuchungDispoPlusPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDispoPlusPosition left, BuchungDispoPlusPosition right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
