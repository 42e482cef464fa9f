/*
 * Extends IImplementation<Kond> with a WCF operation that returns a newly created Kond element.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKondService : IImplementation<Kond>
    {
        [OperationContract]
        Kond ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
