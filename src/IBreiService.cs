/*
 * WCF contract for Brei records that adds creating a new element to the inherited IImplementation
 * operations.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBreiService : IImplementation<Brei>
    {
        [OperationContract]
        Brei ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
