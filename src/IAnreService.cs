/*
 * WCF contract for Anre records that returns the keys matching a given salutation text as an
 * ObservableCollection.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAnreService : IImplementation<Anre>
    {
        [OperationContract]
        ObservableCollection<Anre> ErmittleSchluesselFuerDieAnrede(ServerParameter serverParameter, string anrede);
    }
}
