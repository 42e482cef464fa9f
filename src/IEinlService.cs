/*
 * WCF contract for Einl records that adds creating a new element to the inherited IImplementation
 * operations.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IEinlService : IImplementation<Einl>
    {
        [OperationContract]
        Einl ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
