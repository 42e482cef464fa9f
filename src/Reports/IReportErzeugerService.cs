/*
 * Declares a WCF report service that covers List & Label reports and reports built from trdx
 * report parameters. Each operation builds print data, a PDF or a printout. Mail variants return a
 * ReportParameterMailversand for an Mkto instead of plain bytes. Most results come back in an
 * Ergebnis wrapper. The trdx PDF call returns a ReportDocument, and the trdx print call returns
 * nothing.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Reports
{
    [ServiceContract]
    public interface IReportErzeugerService
    {
        [OperationContract]
        Ergebnis<byte[]> ErstelleDruckdatenFuerListAndLabelUndDruckeReport(ServerParameter serverParameter, string jsonReportParameter);

        [OperationContract]
        Ergebnis<string> ErstelleDruckdatenFuerListAndLabelUndDruckeReportUndGibDenReportnamenZurueck(ServerParameter serverParameter, string jsonReportParameter);

        [OperationContract]
        Ergebnis<byte[]> ErzeugePdfAusListAndLabel(ServerParameter serverParameter,
            string reportName,
            object dataSource,
            ListAndLabelReportNamenZuordner abbildungName,
            string dateiname,
            bool speichereReport,
            IDictionary<string, object> berichtsVariablen,
            string iposBasisPfad = null);

        /// <summary>
        /// Returns a ReportDocument directly, not an Ergebnis wrapper, so callers get no wrapped
        /// error result from this call.
        /// </summary>
        [OperationContract]
        ReportDocument ErzeugePdfAusTrdx(ServerParameter serverParameter,
            IList<string> reportParameterStrings,
            string dateiname,
            bool speichereReport);

        /// <summary>
        /// Sends the trdx report straight to the given printer and tray and returns nothing.
        /// </summary>
        [OperationContract]
        void DruckeAusTrdx(ServerParameter serverParameter,
            IList<string> reportParameterStrings,
            string dateiname,
            string drucker,
            string schacht);

        [OperationContract]
        Ergebnis<IList<string>> PruefeReportParameter(ServerParameter serverParameter, string reportName);

        [OperationContract]
        Ergebnis<byte[]> ErzeugePdfAusPreviewDateien(ServerParameter serverParameter, List<string> previewDateiliste, string dateinameMitPfad, bool speichereReport);

        /// <summary>
        /// Mail variant of the JSON-based print call; it returns the mail dispatch data for the
        /// given Mkto.
        /// </summary>
        [OperationContract]
        Ergebnis<ReportParameterMailversand> ErstelleDruckdatenFuerListAndLabelUndDruckeReportFuerMailversand(ServerParameter serverParameter, string jsonReportParameter, Mkto mkto);

        /// <summary>
        /// Mail variant of the trdx PDF call; it returns the mail dispatch data for the given Mkto.
        /// </summary>
        [OperationContract]
        Ergebnis<ReportParameterMailversand> ErzeugePdfAusTrdxFuerMailversand(ServerParameter serverParameter,
            IList<string> reportParameterStrings,
            string dateiname,
            Mkto mkto);
    }
}
