/*
 * Saves the Kdza attribute list for one keyKund and returns a FehlerObjekt; it is not marked as a
 * WCF operation.
 */
using GlobaleDefinitionen;
using System.ServiceModel;
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKdzaService : IImplementation<Kdza>
    {
        FehlerObjekt SpeichereListe(ServerParameter parameter, IList<Kdza> attribute, int keyKund);
    }
}
