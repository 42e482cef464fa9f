/*
 * WCF contract whose single operation returns an ErgebnisUmsatz for a query type and filter value,
 * both passed as strings.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace ElvoNex.Implementationen.Auswertungen
{
  [ServiceContract]
  public interface IHomeUmsatzService
  {

    #region Methoden

    [OperationContract]
    ErgebnisUmsatz Ermittle(ServerParameter serverParameter, string abfrageTyp,
      string filterwert);

    #endregion

  }
}
