/*
 * Carries one booking with its positions as a data contract and gives it value equality. Four
 * members are not serialized: LfdNr has no DataMember attribute, FsEan is a read-only value taken
 * from the first position, and Einkaufskonditionen and Warengruppe are marked IgnoreDataMember.
 * Equals and GetHashCode cover the serialized members plus LfdNr, Warengruppe and
 * Einkaufskonditionen, and compare the positions by content. Inherited Buchung state and FsEan
 * take no part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungDispoPlus : Buchung, IBuchungDispoPlus,
                                     IEquatable<BuchungDispoPlus>
    {
        #region Davon unabhängige Eigenschaften

        #region Implementierung von IBuchungDispoPlus

        // Warengruppe (KeyAgru)
        [DataMember]
        public int KeyAgru { get; set; }

        // Artnummer (KeyAaus)
        [DataMember]
        public byte KeyAaus { get; set; }

        // Liefertermin
        [DataMember]
        public DateTime Liefertermin { get; set; }

        // Bestellnummer
        [DataMember]
        public int Bestellnummer { get; set; }

        // Währung
        [DataMember]
        public string Waehrung { get; set; }

        // Liferantenkatalognummer
        [DataMember]
        public string Katalognummer { get; set; }

        [DataMember]
        public IList<BuchungDispoPlusPosition> Positionen { get; set; }
        /// <summary>
        /// Optional. The lifted == in Equals treats two nulls as equal and null against a value as
        /// unequal, and a null hashes to 0.
        /// </summary>
        [DataMember]
        public Nullable<int> KeyVert { get; set; }
        #endregion

        #region Implementierung von IBuchung

        /// <summary>
        /// Without a DataMember attribute under the class's DataContract, this is not serialized
        /// and is 0 on a deserialized copy. Equals and GetHashCode still include it.
        /// </summary>
        public short LfdNr { get; set; }

        // EAN-Nr. zur Aufnahme im Lieferschein und Etikett.
        public string FsEan
        {
            get
            {
                // A missing or empty position list gives null instead of failing on the index.
                if (Positionen == null || Positionen.Count <= 0) return null;
                return Positionen[0].FsEan;
            }
        }

        #endregion 

        #region Interne Eigenschaften (nicht in den Web-Service Contracts)
        // Interne Einkaufskonditionen für diese Dispoplusbewegung,
        [IgnoreDataMember]
        public ErweiterteRabattParameter Einkaufskonditionen { get; set; }

        // Interne Warengruppe welche vom Artikel kommt
        [IgnoreDataMember]
        public string Warengruppe { get; set; } 
        #endregion
        #endregion

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            // DruckeLieferschein comes from Buchung and is printed under the label Lieferschein.
            return $"{nameof(KeyAgru)} {KeyAgru} BestNr {Bestellnummer} {nameof(LfdNr)} " +
                   $"{LfdNr} Lieferschein {DruckeLieferschein} {nameof(Liefertermin)} " +
                   $"{Liefertermin} KatalogNr {Katalognummer}";
        }
        #endregion

        #region Equality

        public bool Equals(BuchungDispoPlus other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Einkaufskonditionen goes through the static object.Equals, so two nulls match;
            // otherwise ErweiterteRabattParameter's own Equals decides. The strings compare
            // ordinally, with two nulls equal.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && Liefertermin.Equals(other.Liefertermin) &&
                   Bestellnummer == other.Bestellnummer && string.Equals(Waehrung, other.Waehrung) &&
                   string.Equals(Katalognummer, other.Katalognummer) &&
                   Positionen.IstGleich<BuchungDispoPlusPosition>(other.Positionen) && KeyVert == other.KeyVert &&
                   LfdNr == other.LfdNr && string.Equals(Warengruppe, other.Warengruppe) &&
                   Equals(Einkaufskonditionen, other.Einkaufskonditionen);
        }

        /// <summary>
        /// Requires the exact runtime type, so derived instances never equal base ones with the
        /// same values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((BuchungDispoPlus) obj);
        }
        /// <summary>
        /// Mixes in the same members Equals compares, multiplying by 397 and XOR-ing each one in;
        /// unchecked lets products wrap on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ Liefertermin.GetHashCode();
                hashCode = (hashCode * 397) ^ Bestellnummer;
                hashCode = (hashCode * 397) ^ (Waehrung != null ? Waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Katalognummer != null ? Katalognummer.GetHashCode() : 0);
                // Hashes only the number of positions, so instances whose lists Equals calls
                // equal by content get the same hash code.
                hashCode = (hashCode * 397) ^ (Positionen != null ? Positionen.Count : 0);
                hashCode = (hashCode * 397) ^ KeyVert.GetHashCode();
                hashCode = (hashCode * 397) ^ LfdNr.GetHashCode();
                hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                // Stays consistent with Equals only while ErweiterteRabattParameter gives equal
                // values equal hash codes.
                hashCode = (hashCode * 397) ^ (Einkaufskonditionen != null ? Einkaufskonditionen.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals makes two nulls equal and one null unequal before Equals(object)
        /// runs.
        /// </summary>
        public static bool operator ==(BuchungDispoPlus left, BuchungDispoPlus right)
        {
            return Equals(left, right);
        }
        public static bool operator !=(BuchungDispoPlus left, BuchungDispoPlus right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
