/*
 * Flat carrier for one article line of the Bestellbrief print. It holds the article identity and
 * remark, net and gross totals and averages in two variants, an overall quantity and price block,
 * and thirteen fixed size slots. Each slot has a print label, quantity, price, EAN and column sum.
 * The per-branch breakdown of the same slots goes in the Mengen list of
 * BestellbriefDruckDatenMengen rows. Only ToString holds logic; every other member is an
 * auto-property with no validation and no link between fields.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class BestellbriefDruckDaten
    {
        /// <summary>
        /// Position number of the line; it stays at the int default of 0 until set.
        /// </summary>
        public int ArtPosition { get; set; }
        public string ArtLianr { get; set; }
        public string ArtAnr { get; set; }
        public string ArtWawiAusf { get; set; }
        public string ArtLiefAusf { get; set; }
        /// <summary>
        /// The delivery date is kept as a string, so no date parsing or ordering applies here and
        /// the text is passed on as written.
        /// </summary>
        public string ArtLieferdatum { get; set; }
        public decimal ArtSumme { get; set; }
        public string ArtWaer { get; set; }
        /// <summary>
        /// ArtMenge is set on its own; nothing checks that it matches the sum of the GrMenge values
        /// of the size slots.
        /// </summary>
        public int ArtMenge { get; set; }
        public decimal ArtRabatt { get; set; }
        public string ArtBemerkung { get; set; }

        /// <summary>
        /// The net and gross sums and averages are independent values: nothing derives an average
        /// from a sum or a brutto from a netto, so whoever fills the object must set each one.
        /// </summary>
        public decimal ArtSummeNetto { get; set; }
        public decimal ArtSummeBrutto { get; set; }
        public decimal ArtAvgNetto { get; set; }
        public decimal ArtAvgBrutto { get; set; }
        /// <summary>
        /// The Hw figures repeat the same four kinds of value as a second set, and they too are
        /// only set directly.
        /// </summary>
        public decimal ArtSummeHwNetto { get; set; }
        public decimal ArtSummeHwBrutto { get; set; }
        public decimal ArtAvgHwNetto { get; set; }
        public decimal ArtAvgHwBrutto { get; set; }
        /// <summary>
        /// Sizes and EK net prices are single strings rather than lists, and ToString shows them
        /// unchanged.
        /// </summary>
        public string ArtGroessen { get; set; }
        public string ArtEkNettos { get; set; }

        /// <summary>
        /// GesG block: one quantity, price and Waer text for the whole line, kept apart from the
        /// size slots.
        /// </summary>
        public int GesGMenge { get; set; }
        public decimal GesGPreis { get; set; }
        public string GesGWaer { get; set; }

        /// <summary>
        /// Size slot 1 of 13: label, quantity, price, EAN as text and column sum. Slots are
        /// numbered properties, not a collection, so a fourteenth size has no place and code must
        /// address each slot by its name.
        /// </summary>
        public string GrDruck1 { get; set; }
        public int GrMenge1 { get; set; }
        public decimal GrPreis1 { get; set; }
        public string GrEan1 { get; set; }
        public decimal GrSpalteSumme1 { get; set; }
        public string GrDruck2 { get; set; }
        public int GrMenge2 { get; set; }
        public decimal GrPreis2 { get; set; }
        public string GrEan2 { get; set; }
        public decimal GrSpalteSumme2 { get; set; }
        public string GrDruck3 { get; set; }
        public int GrMenge3 { get; set; }
        public decimal GrPreis3 { get; set; }
        public string GrEan3 { get; set; }
        public decimal GrSpalteSumme3 { get; set; }
        public string GrDruck4 { get; set; }
        public int GrMenge4 { get; set; }
        public decimal GrPreis4 { get; set; }
        public string GrEan4 { get; set; }
        public decimal GrSpalteSumme4 { get; set; }
        public string GrDruck5 { get; set; }
        public int GrMenge5 { get; set; }
        public decimal GrPreis5 { get; set; }
        public string GrEan5 { get; set; }
        public decimal GrSpalteSumme5 { get; set; }
        public string GrDruck6 { get; set; }
        public int GrMenge6 { get; set; }
        public decimal GrPreis6 { get; set; }
        public string GrEan6 { get; set; }
        public decimal GrSpalteSumme6 { get; set; }
        public string GrDruck7 { get; set; }
        public int GrMenge7 { get; set; }
        public decimal GrPreis7 { get; set; }
        public string GrEan7 { get; set; }
        public decimal GrSpalteSumme7 { get; set; }
        public string GrDruck8 { get; set; }
        public int GrMenge8 { get; set; }
        public decimal GrPreis8 { get; set; }
        public string GrEan8 { get; set; }
        public decimal GrSpalteSumme8 { get; set; }
        public string GrDruck9 { get; set; }
        public int GrMenge9 { get; set; }
        public decimal GrPreis9 { get; set; }
        public string GrEan9 { get; set; }
        public decimal GrSpalteSumme9 { get; set; }
        public string GrDruck10 { get; set; }
        public int GrMenge10 { get; set; }
        public decimal GrPreis10 { get; set; }
        public string GrEan10 { get; set; }
        public decimal GrSpalteSumme10 { get; set; }
        public string GrDruck11 { get; set; }
        public int GrMenge11 { get; set; }
        public decimal GrPreis11 { get; set; }
        public string GrEan11 { get; set; }
        public decimal GrSpalteSumme11 { get; set; }
        public string GrDruck12 { get; set; }
        public int GrMenge12 { get; set; }
        public decimal GrPreis12 { get; set; }
        public string GrEan12 { get; set; }
        public decimal GrSpalteSumme12 { get; set; }
        public string GrDruck13 { get; set; }
        public int GrMenge13 { get; set; }
        public decimal GrPreis13 { get; set; }
        public string GrEan13 { get; set; }
        public decimal GrSpalteSumme13 { get; set; }

        /// <summary>
        /// Reference properties start as null; Mengen is not created here, so a caller must assign
        /// a list before adding rows.
        /// </summary>
        public ART Art { get; set; }
        public IList<BestellbriefDruckDatenMengen> Mengen { get; set; }

        /// <summary>
        /// Shows the article number, sizes, EK net prices and only the first five size slots as
        /// label:quantity pairs, ending in an ellipsis; null strings print as empty. Example:
        /// ArtAnr "100", GrDruck1 "S", GrMenge1 2 and all else default gives "ArtNr:100 Groessen:
        /// EkNettos: S:2 :0 :0 :0 :0...".
        /// </summary>
        public override string ToString()
        {
            return string.Format("ArtNr:{0} Groessen:{1} EkNettos:{2} {3}:{4} {5}:{6} {7}:{8} {9}:{10} {11}:{12}...",ArtAnr, ArtGroessen, ArtEkNettos,
                GrDruck1, GrMenge1,GrDruck2, GrMenge2,GrDruck3, GrMenge3,GrDruck4, GrMenge4,GrDruck5, GrMenge5);
        }
    }
}
