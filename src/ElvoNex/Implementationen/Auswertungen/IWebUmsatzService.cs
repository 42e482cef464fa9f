/*
 * WCF contract extending IImplementation<WebUmsatz> with three reads of WebUmsatz lists: all
 * turnover, turnover for one day and for one week, with day and week passed as strings.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace ElvoNex.Implementationen.Auswertungen
{
  [ServiceContract]
  public interface IWebUmsatzService: IImplementation<WebUmsatz>
  {
    [OperationContract]
    IList<WebUmsatz> HoleUmsaetze(ServerParameter serverParameter);

    [OperationContract]
    IList<WebUmsatz> HoleUmsaetzeProTag(ServerParameter serverParameter,
            string tag);

    [OperationContract]
    IList<WebUmsatz> HoleUmsaetzeFuerWoche(ServerParameter serverParameter,
            string woche);
  }
}
