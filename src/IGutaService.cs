/*
 * Extends IImplementation<Guta> with a WCF operation that returns a newly created Guta element.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGutaService : IImplementation<Guta>
    {
        [OperationContract]
        Guta ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
