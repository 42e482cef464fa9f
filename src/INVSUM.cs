/*
 * Plain data holder of decimals: unlike INVBEMA it stores FilialNummer as a decimal, and it
 * carries eleven A_ slots and eleven I_ slots plus I_SUM. Nothing here derives I_SUM from I_1 to
 * I_11, so whoever fills the object must set the total as well; every decimal slot starts at 0.
 */
namespace GlobaleDefinitionen
{
    public class INVSUM
    {
        public decimal FilialNummer { get; set; }
        public string Filiale { get; set; }
        public string Risiko { get; set; }
        public decimal Skonto { get; set; }
        public decimal A_1 { get; set; }
        public decimal A_2 { get; set; }
        public decimal A_3 { get; set; }
        public decimal A_4 { get; set; }
        public decimal A_5 { get; set; }
        public decimal A_6 { get; set; }
        public decimal A_7 { get; set; }
        public decimal A_8 { get; set; }
        public decimal A_9 { get; set; }
        public decimal A_10 { get; set; }
        public decimal A_11 { get; set; }
        public decimal I_1 { get; set; }
        public decimal I_2 { get; set; }
        public decimal I_3 { get; set; }
        public decimal I_4 { get; set; }
        public decimal I_5 { get; set; }
        public decimal I_6 { get; set; }
        public decimal I_7 { get; set; }
        public decimal I_8 { get; set; }
        public decimal I_9 { get; set; }
        public decimal I_10 { get; set; }
        public decimal I_11 { get; set; }
        public decimal I_SUM { get; set; }
    }
}
