/*
 * WCF contract for Bute records that adds a lookup returning one Bute for a filter string.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IButeService : IImplementation<Bute>
    {
        [OperationContract]
        Bute HoleFuer(ServerParameter parameter, string filter);
    }
}
