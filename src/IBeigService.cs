/*
 * Service contract for Beig records, adding one WCF operation that returns a new Beig element.
 */
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBeigService : IImplementation<Beig>
    {
        [OperationContract]
        Beig ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
