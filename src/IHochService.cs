/*
 * Extends IImplementation<Hoch> with a WCF operation that returns a newly created Hoch element.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IHochService : IImplementation<Hoch>
    {
        [OperationContract]
        Hoch ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
