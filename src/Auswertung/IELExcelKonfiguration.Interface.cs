using System.Collections.Generic;

namespace GlobaleDefinitionen.Auswertung
{
    /// <summary>
    /// Layout of the limit spreadsheet: sheet name, cell and row positions, and the per-product-group
    /// settings loaded for the workbook named in ExcelDatei.
    /// </summary>
    public interface IELExcelKonfiguration
    {
        List<ELWarengruppenKonfiguration> WgruKonfiguration { get; set; }
        ELWarengruppenAnalyseWertZuSpalte WarengruAnalyseWertZuSpalte { get; set; }
        ELLimitKopfZuZelle LimitKopfZuZelle { get; set; }
        ELLimitWertZuZeile LimitWertZuZeile { get; set; }
        int StartZeileAnalyseBlatt { get; }
        string ExcelDatei { get; set; }
        string LimitBlatt { get; }
        string LimitSpalte(string wgru);
    }
}
