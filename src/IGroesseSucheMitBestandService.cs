/*
 * WCF contract listing GroesseSuche entries with stock, selected by agruGg, keyAgru and keyAaus,
 * plus separate keys for the abgebende and the Umsatz Fili.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGroesseSucheMitBestandService : IImplementation<GroesseSuche>
    {
        [OperationContract]
        ObservableCollection<GroesseSuche> HoleGroessenMitBestand(ServerParameter parameter, string agruGg, int keyAgru, int keyAaus, int keyFiliAbgebendeFili, int keyFiliUmsatzFili);
    }
}
