/*
 * Saves the Kdap list for one keyKund and fetches entries per keyKund with a nullable keyKdap;
 * neither member carries [OperationContract].
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKdapService : IImplementation<Kdap>
    {
        FehlerObjekt SpeichereListe(ServerParameter parameter, IList<Kdap> ansprechpartner, int keyKund);
        IList<Kdap> HoleAlleAnschriftenFuer(ServerParameter parameter, int keyKund, int? keyKdap);
    }

}
