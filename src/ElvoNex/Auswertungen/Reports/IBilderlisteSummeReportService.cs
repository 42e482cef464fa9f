/*
 * Plain interface, without service contract attributes, that builds a BLDSumme from report
 * parameters and a list of BLD results.
 */
using System.Collections.Generic;
using ElvoNex;
using GlobaleDefinitionen;

namespace ElvoNex.Auswertungen.Reports
{
  public interface IBilderlisteSummeReportService
  {
    Ergebnis<BLDSumme> ErstelleBilderlisteSumme(ServerParameter serverParameter,
      AuswertungReportParameter reportParameter, IList<BLD> blKurzErgebnis);
  }
}
