/*
 * Per-branch quantity row: a branch number, a total quantity and thirteen numbered size slots
 * named as in BestellbriefDruckDaten, each with print label, quantity, price and EAN but no column
 * sum. BestellbriefDruckDaten.Mengen holds a list of these rows. Nothing here ties Menge to the
 * slot quantities, and only ToString has logic.
 */
namespace GlobaleDefinitionen
{
    public class BestellbriefDruckDatenMengen
    {
        /// <summary>
        /// Int branch number; 0 is what an unset row carries, since nothing requires a value.
        /// </summary>
        public int Filialnummer { get; set; }
        public int Menge { get; set; }

        /// <summary>
        /// Slots use the same 1 to 13 numbering and names as BestellbriefDruckDaten, so a new slot
        /// has to be added to both classes for them to stay alike.
        /// </summary>
        public string GrDruck1 { get; set; }
        public int GrMenge1 { get; set; }
        public decimal GrPreis1 { get; set; }
        public string GrEan1 { get; set; }
        public string GrDruck2 { get; set; }
        public int GrMenge2 { get; set; }
        public decimal GrPreis2 { get; set; }
        public string GrEan2 { get; set; }
        public string GrDruck3 { get; set; }
        public int GrMenge3 { get; set; }
        public decimal GrPreis3 { get; set; }
        public string GrEan3 { get; set; }
        public string GrDruck4 { get; set; }
        public int GrMenge4 { get; set; }
        public decimal GrPreis4 { get; set; }
        public string GrEan4 { get; set; }
        public string GrDruck5 { get; set; }
        public int GrMenge5 { get; set; }
        public decimal GrPreis5 { get; set; }
        public string GrEan5 { get; set; }
        public string GrDruck6 { get; set; }
        public int GrMenge6 { get; set; }
        public decimal GrPreis6 { get; set; }
        public string GrEan6 { get; set; }
        public string GrDruck7 { get; set; }
        public int GrMenge7 { get; set; }
        public decimal GrPreis7 { get; set; }
        public string GrEan7 { get; set; }
        public string GrDruck8 { get; set; }
        public int GrMenge8 { get; set; }
        public decimal GrPreis8 { get; set; }
        public string GrEan8 { get; set; }
        public string GrDruck9 { get; set; }
        public int GrMenge9 { get; set; }
        public decimal GrPreis9 { get; set; }
        public string GrEan9 { get; set; }
        public string GrDruck10 { get; set; }
        public int GrMenge10 { get; set; }
        public decimal GrPreis10 { get; set; }
        public string GrEan10 { get; set; }
        public string GrDruck11 { get; set; }
        public int GrMenge11 { get; set; }
        public decimal GrPreis11 { get; set; }
        public string GrEan11 { get; set; }
        public string GrDruck12 { get; set; }
        public int GrMenge12 { get; set; }
        public decimal GrPreis12 { get; set; }
        public string GrEan12 { get; set; }
        public string GrDruck13 { get; set; }
        public int GrMenge13 { get; set; }
        public decimal GrPreis13 { get; set; }
        public string GrEan13 { get; set; }

        /// <summary>
        /// Shows branch, total quantity and only the first five slots as label:quantity pairs; for
        /// example branch 3, Menge 10, GrDruck1 "M", GrMenge1 4 and all else default gives
        /// "Filiale:3 Menge:10 M:4 :0 :0 :0 :0...".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Filiale:{0} Menge:{1} {2}:{3} {4}:{5} {6}:{7} {8}:{9} {10}:{11}...", Filialnummer, Menge, 
                GrDruck1, GrMenge1, GrDruck2, GrMenge2, GrDruck3, GrMenge3, GrDruck4, GrMenge4,GrDruck5, GrMenge5);
        }
    }
}
