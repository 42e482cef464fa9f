/*
 * Declares the same base type, over Anre, and the same single operation as IAnreService, under a
 * separate contract name.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAnrekService : IImplementation<Anre>
    {
        [OperationContract]
        ObservableCollection<Anre> ErmittleSchluesselFuerDieAnrede(ServerParameter serverParameter,
            string anrede);
    }
}
