/*
 * Service contract for Bero roles. It extends IImplementation<Bero> with a filtered role list, a
 * check whether any roles are stored, and saving or deleting the Benu users assigned to a role.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    public interface IBeroService : IImplementation<Bero>
    {
        [OperationContract]
        ObservableCollection<Bero> HoleAlleRollenFuerFilter(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);

        /// <summary>
        /// Sind Daten in der Datenbank
        /// </summary>
        [OperationContract]
        bool SindRollenDefiniert(ServerParameter parameter);

        /// <summary>
        /// Speicherung der Benutzers in der Rolle
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeicherBenutzerZurRolle(ServerParameter parameter, Bero rolle, IList<Benu> benutzer);

        /// <summary>
        /// Takes only the role and no user list, so it addresses that role's user assignments as a
        /// whole.
        /// </summary>
        [OperationContract]
        FehlerObjekt LoescheBenutzerZurRolle(ServerParameter parameter, Bero rolle);
    }
}
