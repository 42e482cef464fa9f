/*
 * Akti service contract whose one WCF operation creates an action from an Akti, returning a
 * FehlerObjekt.
 */
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAktiService : IImplementation<Akti>
    {
        [OperationContract]
        FehlerObjekt ErzeugeNeueAktion(ServerParameter parameter, Akti akti);
    }
}
