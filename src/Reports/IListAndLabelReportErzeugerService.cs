/*
 * Declares a WCF report service for List & Label. It builds print data from a JSON parameter
 * string and prints it, returning either the bytes or the report name. It also renders a PDF from
 * a named report and data source, checks report parameters, and merges preview files into a PDF.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Reports
{
    [ServiceContract]
    public interface IListAndLabelReportErzeugerService
    {
        [OperationContract]
        Ergebnis<byte[]> ErstelleDruckdatenFuerListAndLabelUndDruckeReport(ServerParameter serverParameter, string jsonReportParameter);

        /// <summary>
        /// Same input as the call above, but returns the report name instead of the print data
        /// bytes.
        /// </summary>
        [OperationContract]
        Ergebnis<string> ErstelleDruckdatenFuerListAndLabelUndDruckeReportUndGibDenReportnamenZurueck(ServerParameter serverParameter, string jsonReportParameter);

        /// <summary>
        /// The default value null for iposBasisPfad lets callers omit the base path.
        /// </summary>
        [OperationContract]
        Ergebnis<byte[]> ErzeugePdfAusListAndLabel(ServerParameter serverParameter,
            string reportName,
            object dataSource,
            ListAndLabelReportNamenZuordner abbildungName,
            string dateiname,
            bool speichereReport,
            IDictionary<string, object> berichtsVariablen,
            string iposBasisPfad = null);

        [OperationContract]
        Ergebnis<IList<string>> PruefeReportParameter(ServerParameter serverParameter, string reportName);

        /// <summary>
        /// Combines the listed preview files into PDF bytes; speichereReport controls whether the
        /// result is stored under dateinameMitPfad.
        /// </summary>
        [OperationContract]
        Ergebnis<byte[]> ErzeugePdfAusPreviewDateien(ServerParameter serverParameter, List<string> previewDateiliste, string dateinameMitPfad, bool speichereReport);
    }
}
