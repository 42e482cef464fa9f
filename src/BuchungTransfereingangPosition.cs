/*
 * Holds one transfer-receipt line as a data contract, with value equality over all its data
 * properties. Equals compares those properties, GetHashCode folds them into one hash, and the ==
 * and != operators route through the same comparison. This lets equal lines match each other in
 * hashed sets and dictionaries.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Only the properties marked DataMember take part in data-contract serialization.
    /// </summary>
    [DataContract]
    public class BuchungTransfereingangPosition : IEquatable<BuchungTransfereingangPosition>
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

        [DataMember]
        public int? KeyPers { get; set; }

        [DataMember]
        public string ArtikelLieferscheinnummer { get; set; }

        [DataMember]
        public int BkorNummer { get; set; }

        [DataMember]
        public int BkorBeBwNr { get; set; }

        public override string ToString()
        {
            // The text shows the first eight properties only; ArtikelLieferscheinnummer,
            // BkorNummer and BkorBeBwNr are left out.
            return String.Format("VonKeyFiliale {0} AnKeyFiliale {1} KeyAgru {2} KeyAaus {3} PosRef {4} Menge {5}, Buchungsdatum {6} KeyPers {7}", this.VonKeyFiliale, this.AnKeyFiliale, this.KeyAgru, this.KeyAaus, this.PosRef, this.Menge, this.Buchungsdatum, this.KeyPers);
        }

        public bool Equals(BuchungTransfereingangPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Buchungsdatum and KeyPers are nullable, so two nulls count as equal and a null never
            // equals a value.
            return this.VonKeyFiliale == other.VonKeyFiliale && this.AnKeyFiliale == other.AnKeyFiliale && this.KeyAgru == other.KeyAgru && this.KeyAaus == other.KeyAaus && this.PosRef == other.PosRef && this.Menge == other.Menge
                && Buchungsdatum.Equals(other.Buchungsdatum) && KeyPers == other.KeyPers && String.Equals(this.ArtikelLieferscheinnummer, other.ArtikelLieferscheinnummer) && this.BkorNummer == other.BkorNummer && this.BkorBeBwNr == other.BkorBeBwNr;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so an instance of a derived class never equals a
            // base instance here.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((BuchungTransfereingangPosition)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies the running hash by 397 and XORs in the next field. For
                // example, VonKeyFiliale 1 and AnKeyFiliale 2 give 1*397 ^ 2 = 399. Unchecked lets
                // the multiplications wrap around instead of throwing on overflow.
                int hashCode = this.VonKeyFiliale;
                hashCode = (hashCode * 397) ^ this.AnKeyFiliale;
                hashCode = (hashCode * 397) ^ this.KeyAgru;
                hashCode = (hashCode * 397) ^ this.KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ this.PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Menge;
                hashCode = (hashCode * 397) ^ this.Buchungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyPers.GetHashCode();
                // A null delivery-note number adds 0, matching Equals, where two nulls are equal.
                hashCode = (hashCode * 397) ^ (this.ArtikelLieferscheinnummer != null ? this.ArtikelLieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.BkorNummer;
                hashCode = (hashCode * 397) ^ this.BkorBeBwNr;
                return hashCode;
            }
        }

        public static bool operator ==(BuchungTransfereingangPosition left, BuchungTransfereingangPosition right)
        {
            // The static object.Equals returns true for two nulls and false for one null, then
            // defers to the virtual Equals(object).
            return Equals(left, right);
        }

        public static bool operator !=(BuchungTransfereingangPosition left, BuchungTransfereingangPosition right)
        {
            return !Equals(left, right);
        }
    }
}
