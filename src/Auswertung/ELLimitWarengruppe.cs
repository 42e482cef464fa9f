/*
 * Holds the figures of one Warengruppe: two strings, ten decimal amounts and percentages, the int
 * Sortimentsgroesse and a Mandant. ELDaten keeps these entries in its LimitWarengruppen list.
 * Equals and GetHashCode give value equality over every one of these properties.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen.Auswertung
{
    public class ELLimitWarengruppe : AbbildungBasis, IAbbildung, IEquatable<ELLimitWarengruppe>
    {
        /// <summary>
        /// ELLimitWertZuZeile lists a row for each value of this class except this one.
        /// </summary>
        public string Warengruppe { get; set; }
        public string WarengruppeBez { get; set; }
        public decimal UmsatzVkIstBrutto { get; set; }
        public decimal AnteilStandardwareZumVkUmsatz { get; set; }
        public decimal Preisverlust { get; set; }
        public decimal PreisverlustPlansaisonInProzent { get; set; }
        public decimal WeEkNetto { get; set; }
        public decimal WeVkBrutto { get; set; }
        public decimal KalkulationPlansaisonInProzent { get; set; }
        public decimal LagerbestandsaenderungInProzent { get; set; }
        public decimal VororderInProzent { get; set; }
        public decimal DurchschnittsVk { get; set; }
        public int Sortimentsgroesse { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Mandant takes part in equality and hashing, so entries with different Mandant values
        /// never compare equal.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Every property takes part. Strings are compared by ordinal value, with null equal to
        /// null. Decimals are compared by numeric value, so 1.0m and 1.00m match.
        /// </summary>
        public bool Equals(ELLimitWarengruppe other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Mandant == other.Mandant
                   && string.Equals(Warengruppe, other.Warengruppe)
                   && string.Equals(WarengruppeBez, other.WarengruppeBez)
                   && UmsatzVkIstBrutto == other.UmsatzVkIstBrutto
                   && AnteilStandardwareZumVkUmsatz == other.AnteilStandardwareZumVkUmsatz
                   && Preisverlust == other.Preisverlust
                   && PreisverlustPlansaisonInProzent == other.PreisverlustPlansaisonInProzent
                   && WeEkNetto == other.WeEkNetto && WeVkBrutto == other.WeVkBrutto
                   && KalkulationPlansaisonInProzent == other.KalkulationPlansaisonInProzent
                   && LagerbestandsaenderungInProzent == other.LagerbestandsaenderungInProzent
                   && VororderInProzent == other.VororderInProzent && DurchschnittsVk == other.DurchschnittsVk
                   && Sortimentsgroesse == other.Sortimentsgroesse;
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
            // The exact runtime type must match, so a subclass instance never equals a base
            // instance even when all values are the same.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((ELLimitWarengruppe)obj);
        }

        /// <summary>
        /// Mixes the same fields as Equals in the same order. Each step multiplies the running
        /// value by 397 inside unchecked, so overflow wraps, then XORs in the next hash. A null
        /// string adds 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (WarengruppeBez != null ? WarengruppeBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ UmsatzVkIstBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ AnteilStandardwareZumVkUmsatz.GetHashCode();
                hashCode = (hashCode * 397) ^ Preisverlust.GetHashCode();
                hashCode = (hashCode * 397) ^ PreisverlustPlansaisonInProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ WeEkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ WeVkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ KalkulationPlansaisonInProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ LagerbestandsaenderungInProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ VororderInProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ DurchschnittsVk.GetHashCode();
                // An int is its own hash, so Sortimentsgroesse is XORed in directly: a running
                // value of 2 with a size of 5 gives 2 * 397 ^ 5 = 794 ^ 5 = 799.
                hashCode = (hashCode * 397) ^ Sortimentsgroesse;
                return hashCode;
            }
        }
    }
}
