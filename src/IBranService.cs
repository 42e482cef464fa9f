/*
 * WCF contract for Bran records that adds creating a new element to the inherited IImplementation
 * operations.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBranService : IImplementation<Bran>
    {
        [OperationContract]
        Bran ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
