/*
 * WCF service contract returning a receipt print as bytes, wrapped in Ergebnis, for a list of
 * receipt numbers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace ElvoNex.Auswertungen.Reports
{
  [ServiceContract]
  public interface IAuswertungenReportService
  {
    
    [OperationContract]
    Ergebnis<byte[]> HoleKassenBonDruck(
      ServerParameter serverParameter, IList<string> zudruckendeBonNrListe);

  }
}
