/*
 * Public fields carrying PDF bytes plus subject, header and footer texts.
 */
namespace GlobaleDefinitionen
{
    public class ReportParameterMailversand
    {
        public byte[] RetourenReportPdf;
        public string Betreff;
        public string Kopfzeile;
        public string Fusszeile;
    }
}
