/*
 * Holds sales, stock and margin figures as plain settable properties and gives the type value
 * equality. Equals, GetHashCode and the == and != operators all rest on the same subset of
 * properties plus InventoryInvestment. Two instances that match in that subset therefore compare
 * equal even when other properties differ. ToString renders a shorter selection.
 */
using System;
using ElvoNex.Basis;
using ElvoNex.GlobaleDefinitionen.Auswertung;
using ElvoNex.GlobaleDefinitionen.Basis;
using ElvoNex.Tools;
using GlobaleDefinitionen.Auswertung;


namespace GlobaleDefinitionen
{
    public class Piktogrammdaten : IPiktogrammdaten, IEquatable<Piktogrammdaten>
    {
        #region Properties

        public int Umsatz { get; set; }

        public int Bestand { get; set; }

        public int BestandAnfangszeitraum { get; set; }

        public int OnlineVerkauf { get; set; }

        public int OnlineRetoure { get; set; }

        public decimal Aq { get; set; }

        public decimal Db { get; set; }

        public decimal DbProzent { get; set; }

        public decimal SollKalkulation { get; set; }

        public decimal IstKalkulation { get; set; }

        public decimal IstAbschlag { get; set; }

        public decimal Rohertrag { get; set; }

        public decimal RohertragProzent { get; set; }

        public decimal BestandEkNetto { get; set; }

        public decimal BestandEkBrutto { get; set; }

        public decimal BestandVkIstNetto { get; set; }

        public decimal BestandVkIstBrutto { get; set; }

        public decimal UmsatzEkNetto { get; set; }

        public decimal UmsatzEkBrutto { get; set; }

        public decimal UmsatzVkIstNetto { get; set; }

        public decimal UmsatzVkIstBrutto { get; set; }

        public decimal BestandAnfangszeitraumEkNetto { get; set; }

        public decimal BestandAnfangszeitraumEkBrutto { get; set; }

        public decimal Tor { get; set; }

        public decimal Prof { get; set; }

        public decimal Lug { get; set; }

        public decimal Rkz { get; set; }

        /// <summary>
        /// Compared through the static object.Equals, so two null values count as equal and the
        /// hash treats null as 0.
        /// </summary>
        public global::GlobaleDefinitionen.Auswertung.InventoryInvestment InventoryInvestment { get; set; }
        #endregion

        #region Methoden

        public override string ToString()
        {
            // Shows only eleven figures; Lug, Rkz, the Ek and Vk amounts and InventoryInvestment
            // are left out.
            return string.Format("Umsatz {0}, Bestand {1}, AQ {2}, DB {3}, SollKalk {4}, IstKalk {5}, IstAbschlag {6}, ROH {7}, ROH % {8}, TOR {9}, PROF {10}", Umsatz, Bestand, Aq, Db, SollKalkulation, IstKalkulation, IstAbschlag, Rohertrag, RohertragProzent, Tor, Prof);
        }

        #endregion

        #region IEquatable

        /// <summary>
        /// Leaves out OnlineVerkauf, OnlineRetoure, DbProzent, BestandEkNetto, BestandEkBrutto,
        /// BestandVkIstNetto, BestandVkIstBrutto, BestandAnfangszeitraumEkNetto and
        /// BestandAnfangszeitraumEkBrutto. Any property added to this comparison must also be added
        /// to GetHashCode, or equal objects could hash differently.
        /// </summary>
        public bool Equals(Piktogrammdaten other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Umsatz == other.Umsatz && Bestand == other.Bestand && BestandAnfangszeitraum == other.BestandAnfangszeitraum && Aq == other.Aq && Db == other.Db && SollKalkulation == other.SollKalkulation && IstKalkulation == other.IstKalkulation && IstAbschlag == other.IstAbschlag && Rohertrag == other.Rohertrag && RohertragProzent == other.RohertragProzent && UmsatzEkNetto == other.UmsatzEkNetto && UmsatzEkBrutto == other.UmsatzEkBrutto && UmsatzVkIstNetto == other.UmsatzVkIstNetto && UmsatzVkIstBrutto == other.UmsatzVkIstBrutto && Tor == other.Tor && Prof == other.Prof && Lug == other.Lug && Rkz == other.Rkz && Equals(InventoryInvestment, other.InventoryInvestment);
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

            // The exact type check means an instance of a derived class never equals a plain
            // Piktogrammdaten, even with identical values.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Piktogrammdaten)obj);
        }

        /// <summary>
        /// Starts from Umsatz, then for each compared property multiplies by 397 and XORs in that
        /// property's hash; unchecked lets the multiplication wrap on overflow instead of throwing.
        /// With Umsatz 1 and Bestand 2, the second step gives 397 ^ 2 = 399. All properties are
        /// settable, so changing one after the object is used as a dictionary key or HashSet member
        /// changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Umsatz;
                hashCode = (hashCode * 397) ^ Bestand;
                hashCode = (hashCode * 397) ^ BestandAnfangszeitraum;
                hashCode = (hashCode * 397) ^ Aq.GetHashCode();
                hashCode = (hashCode * 397) ^ Db.GetHashCode();
                hashCode = (hashCode * 397) ^ SollKalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ IstKalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ IstAbschlag.GetHashCode();
                hashCode = (hashCode * 397) ^ Rohertrag.GetHashCode();
                hashCode = (hashCode * 397) ^ RohertragProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ UmsatzEkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ UmsatzEkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ UmsatzVkIstNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ UmsatzVkIstBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ Tor.GetHashCode();
                hashCode = (hashCode * 397) ^ Prof.GetHashCode();
                hashCode = (hashCode * 397) ^ Lug.GetHashCode();
                hashCode = (hashCode * 397) ^ Rkz.GetHashCode();
                hashCode = (hashCode * 397) ^ (InventoryInvestment != null ? InventoryInvestment.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false for one null; otherwise it
        /// calls the overridden Equals(object), so the operator never throws on null.
        /// </summary>
        public static bool operator ==(Piktogrammdaten left, Piktogrammdaten right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Piktogrammdaten left, Piktogrammdaten right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
