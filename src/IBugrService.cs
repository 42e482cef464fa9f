/*
 * WCF contract for Bugr records that adds creating a new element to the inherited IImplementation
 * operations.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBugrService : IImplementation<Bugr>
    {
        [OperationContract]
        Bugr ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
