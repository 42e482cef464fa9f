/*
 * Service contract for Acod records, adding one WCF operation that returns a new Acod element.
 */
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAcodService : IImplementation<Acod>
    {
        [OperationContract]
        Acod ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
