/*
 * Service contract for Benu users: an existence check by short id, a WCF lookup of users in roles
 * by filter criteria, and a WCF request for a new user id returned as a FehlerObjekt.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBenuService : IImplementation<Benu>
    {
        bool IstBenutzerVorhanden(ServerParameter serverParameter, short benuId);
        [OperationContract]
        ObservableCollection<Benu> HoleAlleInRolle(ServerParameter parameter, IList<Filterkriterium> filterkriterien);
        [OperationContract]
        FehlerObjekt HoleNeueUserId(ServerParameter parameter);
    }
}
