/*
 * Extends IImplementation<Futt> with a WCF operation that returns a newly created Futt element.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFuttService : IImplementation<Futt>
    {
        [OperationContract]
        Futt ErstelleNeuesElement(ServerParameter serverParameter);
    }

}
