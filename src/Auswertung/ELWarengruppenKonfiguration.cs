/*
 * One entry of the per-Warengruppe settings that IelExcelKonfiguration reads from a JSON file
 * beside ExcelDatei.
 */
namespace GlobaleDefinitionen.Auswertung
{
    public class ELWarengruppenKonfiguration
    {
        public string Warengruppe { get; set; }
        public string AnalyseBlattname { get; set; }
        public int AnalyseMaxZeilen { get; set; }
        public string LimitSpalte { get; set; }
    }
}
