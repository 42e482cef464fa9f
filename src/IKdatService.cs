/*
 * WCF contract over Kdat records that returns those in use, either across all data or restricted
 * to one keyKund.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKdatService : IImplementation<Kdat>
    {
        [OperationContract]
        ObservableCollection<Kdat> HoleAlleVerwendeten(ServerParameter parameter);

        [OperationContract]
        ObservableCollection<Kdat> HoleAlleVerwendetenFuerKunde(ServerParameter parameter, int keyKund);
    }
}
