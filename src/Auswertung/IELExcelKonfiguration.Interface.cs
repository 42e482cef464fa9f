namespace GlobaleDefinitionen.Auswertung
{
    /// <summary>
    /// Layout of the limit spreadsheet: sheet name, cell and row positions, and the per-product-group
    /// settings loaded for the workbook named in ExcelDatei.
    /// </summary>
    public interface IELExcelKonfiguration
    {
    }
}
