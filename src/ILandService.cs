/*
 * Checks whether a Land exists and maps an ISO land string to its Land; neither member is marked
 * as a WCF operation.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILandService : IImplementation<Land>
    {
        bool IstLandVorhanden(ServerParameter serverParameter, string land);
        Land ErmittelDbLandAusIsoLand(ServerParameter serverParameter, string isoLand);
    }
}
