/*
 * WCF contract that returns the KundHistorie entries for one keyKund as an IList.
 */
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKundHistorieService : IImplementation<KundHistorie>
    {
        [OperationContract]
        IList<KundHistorie> HoleHistorie(ServerParameter parameter, int keyKund);
    }
}
