/*
 * WCF contract returning UabAbfrageErgebnisse for a filter macro and an integer selecting how the
 * key figures are calculated.
 */
using System.ServiceModel;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Abbildungen.Auswertung;

namespace ElvoNex.Implementationen.Auswertungen
{
  [ServiceContract]
  public interface IUabService
  {
    [OperationContract]
    UabAbfrageErgebnisse Ermittle(ServerParameter serverParameter,
          UabFilterMakro uabFilterMakro,
          int berechnungsartDerKennzahlen);
  }
}
