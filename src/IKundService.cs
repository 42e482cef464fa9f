/*
 * Contract over Kund records covering several kinds of work: generating a new number and key,
 * lookups by address, email, key or filter criteria, and the open Gwv value for one keyKund. None
 * of its members carries [OperationContract], so none of them is published as a WCF operation.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKundService : IImplementation<Kund>
    {
        /// <summary>
        /// Returns a decimal, while ErmittleNeuenKundenSchluessel returns an int, so number and key
        /// are obtained separately.
        /// </summary>
        decimal ErmittleNeueKundennummer(ServerParameter serverParameter);
        decimal ErmittleNochOffenenGwvWertFuer(ServerParameter serverParameter, int keyKund);
        int ErmittleNeuenKundenSchluessel(ServerParameter serverParameter);
        ObservableCollection<Kund> HoleKundenFuerAdresse(ServerParameter parameter, Adre adresse);
        ObservableCollection<Kund> HoleKundenFuerEmail(ServerParameter parameter, string email);
        Kund HoleKundeFuerKundenNr(ServerParameter serverParameter, int keyKund);

        IList<Kund> HoleMitBezeichnungFuerFilter(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);
    }
}
