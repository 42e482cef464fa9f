/*
 * WCF contract with two operations for the Bilderliste print, taking the same parameters: one
 * returns the document bytes, the other a report name, both wrapped in Ergebnis.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace ElvoNex.Auswertungen.Reports
{
  [ServiceContract]
  public interface IBilderlisteReportService
  {

    #region Methoden

    [OperationContract]
    Ergebnis<byte[]> HoleBilderlisteDruck(ServerParameter serverParameter,
      AuswertungReportParameter reportParameter);

    [OperationContract]
    Ergebnis<string> HoleBilderlisteDruckUndGibDenReportnamenZurueck(
      ServerParameter serverParameter, AuswertungReportParameter reportParameter);

    #endregion

	}
}
