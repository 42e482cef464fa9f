/*
 * Defines a booking with a list of positions and the position type itself, both as data contracts
 * with value equality. The booking compares BestNr, KeyAgru, KeyAaus and LfdNr, and compares its
 * positions through IstGleich. Waehrung on the booking and EkLief and Kurs on each position are
 * serialized but take no part in equality or hashing. Instances that differ only in those values
 * therefore count as equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    [DataContract]
    public class BuchungDispoEkKonditionen : Buchung, IBuchungDispoEkKonditionen,
                                             IEquatable<BuchungDispoEkKonditionen>
    {
        [DataMember]
        public int BestNr { get; set; }
        [DataMember]
        public int KeyAgru { get; set; }
        [DataMember]
        public byte KeyAaus { get; set; }
        [DataMember]
        public short LfdNr { get; set; }
        [DataMember]
        public string Waehrung { get; set; }

        /// <summary>
        /// May be null; ToString then reports 0 positions.
        /// </summary>
        [DataMember]
        public IList<BuchungDispoEkKonditionenPosition> Positionen { get; set; }

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            // Example: BestNr 100, KeyAgru 5, KeyAaus 1 and LfdNr 2 with three positions print
            // "BestNr 100 KeyAgru 5 KeyAaus 1 LfdNr 2 Anzahl Positionen 3"; a null list prints 0.
            return $"{nameof(BestNr)} {BestNr} {nameof(KeyAgru)} {KeyAgru} {nameof(KeyAaus)} {KeyAaus} " +
                   $"{nameof(LfdNr)} {LfdNr} Anzahl {nameof(Positionen)} {Positionen?.Count ?? 0}";
        }

        #endregion

        #region Equality

        /// <summary>
        /// Null yields false and the same instance yields true. Waehrung is not compared, so two
        /// bookings that differ only in currency are equal, which matches the hash.
        /// </summary>
        public bool Equals(BuchungDispoEkKonditionen other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return BestNr == other.BestNr && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus &&
                   LfdNr == other.LfdNr && Positionen.IstGleich(other.Positionen);
        }
        /// <summary>
        /// The exact runtime type is required, so derived instances never equal base ones.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((BuchungDispoEkKonditionen) obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from BestNr and folds in the same members Equals compares, multiplying by
                // 397 and XOR-ing each one in; unchecked lets products wrap.
                int hashCode = BestNr;
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ LfdNr.GetHashCode();
                // Combines the element hashes independent of order, matching the content
                // comparison in Equals.
                hashCode = (hashCode * 397) ^ Positionen.ErmittleInhaltsHash();
                return hashCode;
            }
        }
        #endregion
    }

    /// <summary>
    /// Not derived from Buchung; it is a plain value holder for the entries of
    /// BuchungDispoEkKonditionen.Positionen.
    /// </summary>
    [DataContract]
    public class BuchungDispoEkKonditionenPosition : IEquatable<BuchungDispoEkKonditionenPosition>
    {
        [DataMember]
        public int KeyFili { get; set; }
        [DataMember]
        public byte PosRef { get; set; }
        [DataMember]
        public decimal EkNetto { get; set; }
        [DataMember]
        public decimal EkBrutto { get; set; }
        [DataMember]
        public decimal EkLief { get; set; }
        [DataMember]
        public decimal EkKosten { get; set; }
        [DataMember]
        public decimal Kurs { get; set; }
        [DataMember]
        public int KeyAkez { get; set; }
        [DataMember]
        public int KeyWpag { get; set; }

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            // Omits EkLief and Kurs, the same two members that equality ignores.
            return $"{nameof(KeyFili)} {KeyFili} {nameof(PosRef)} {PosRef} {nameof(EkNetto)} {EkNetto} " +
                   $"{nameof(EkBrutto)} {EkBrutto} {nameof(EkKosten)} {EkKosten} {nameof(KeyAkez)} {KeyAkez} " +
                   $"{nameof(KeyWpag)} {KeyWpag}";
        }

        #endregion
        #region Equability
        /// <summary>
        /// Compares KeyFili, PosRef, EkNetto, EkBrutto, EkKosten, KeyAkez and KeyWpag. Decimals
        /// compare by value, so EkNetto 2.5 equals 2.50, and EkLief and Kurs may differ freely.
        /// </summary>
        public bool Equals(BuchungDispoEkKonditionenPosition other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return KeyFili == other.KeyFili && PosRef == other.PosRef && EkNetto == other.EkNetto &&
                   EkBrutto == other.EkBrutto && EkKosten == other.EkKosten && KeyAkez == other.KeyAkez &&
                   KeyWpag == other.KeyWpag;
        }

        /// <summary>
        /// The exact runtime type is required before the typed comparison runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((BuchungDispoEkKonditionenPosition) obj);
        }

        /// <summary>
        /// Hashes the same seven members Equals compares, so equal positions hash alike. Equal
        /// decimals such as 2.5 and 2.50 also hash alike, so this still holds when the scale
        /// differs.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = KeyFili;
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ EkKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyAkez;
                hashCode = (hashCode * 397) ^ KeyWpag;
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals makes two nulls equal and one null unequal before Equals(object)
        /// runs.
        /// </summary>
        public static bool operator ==(BuchungDispoEkKonditionenPosition left, BuchungDispoEkKonditionenPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDispoEkKonditionenPosition left, BuchungDispoEkKonditionenPosition right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
