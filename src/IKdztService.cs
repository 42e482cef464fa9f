/*
 * Saves the Kdzt free-text list for one keyKund and returns a FehlerObjekt; it is not marked as a
 * WCF operation.
 */
using System.ServiceModel;
using System.Collections.Generic;
using GlobaleDefinitionen;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKdztService : IImplementation<Kdzt>
    {
        FehlerObjekt SpeichereListe(ServerParameter parameter, IList<Kdzt> freitexte, int keyKund);
    }
}
