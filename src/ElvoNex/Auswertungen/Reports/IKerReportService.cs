/*
 * WCF contract for the Kerliste print. Both operations take server and report parameters plus
 * KerFilterAusgabeoptionen; one returns the document bytes, the other a report name, each inside
 * Ergebnis.
 */
using System.ServiceModel;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Abbildungen;

namespace ElvoNex.Auswertungen.Reports
{
  [ServiceContract]
  public interface IKerReportService
  {

    [OperationContract]
    Ergebnis<byte[]> HoleKerlisteDruck(ServerParameter parameter,
      AuswertungReportParameter reportParameter,
      KerFilterAusgabeoptionen ausgabeoptionen);

    [OperationContract]
    Ergebnis<string> HoleKerlisteDruckUndGibDenReportnamenZurueck(
      ServerParameter serverParameter, AuswertungReportParameter reportParameter,
      KerFilterAusgabeoptionen ausgabeoptionen);

  }
}
