/*
 * WCF contract for Erle records that adds creating a new element to the inherited IImplementation
 * operations.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IErleService : IImplementation<Erle>
    {
        [OperationContract]
        Erle ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
