/*
 * WCF contract listing GroesseSuche entries with transfer stock for keyAgru and keyAaus, at the
 * Fili named by keyFiliBestand.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGroessenSucheMitTransferbestandService : IImplementation<GroesseSuche>
    {
        [OperationContract]
        ObservableCollection<GroesseSuche> HoleGroessenMitTransferbestand(ServerParameter parameter, int keyAgru, int keyAaus, int keyFiliBestand);
    }
}
