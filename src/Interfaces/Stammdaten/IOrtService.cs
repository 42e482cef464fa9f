/*
 * Declares a WCF service for locations that adds a call returning all locations to
 * IImplementation<Ort>.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Stammdaten
{
    [ServiceContract]
    public interface IOrtService : IImplementation<Ort>
    {
        [OperationContract]
        ObservableCollection<Ort> HoleAlleOrte(ServerParameter serverParameter);
    }
}
