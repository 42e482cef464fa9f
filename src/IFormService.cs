/*
 * Extends IImplementation<Form> with a WCF operation that returns a newly created Form element.
 */
using System.ServiceModel;
using GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFormService : IImplementation<Form>
    {
        [OperationContract]
        Form ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
