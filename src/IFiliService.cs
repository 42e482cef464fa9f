/*
 * Service contract for Fili branches that mixes WCF operations with plain interface methods. The
 * marked operations return branch lists for permissions, sorted short lists and filter-based
 * lists. The unmarked ones check GLN and branch number uniqueness, find the highest branch number
 * and look up branches by key, ILN or short name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFiliService : IImplementation<Fili>
    {
        /// <summary>
        /// Prüft, ob die GLN bereits vorhanden ist
        /// </summary>
        bool IstGlnVorhanden(ServerParameter serverParameter, string iln, int keyLief);

        /// <summary>
        /// Like IstGlnVorhanden, this check takes a key next to the value being checked. Members
        /// without [OperationContract] are not exposed through WCF and are reached only by direct
        /// calls on an implementation.
        /// </summary>
        bool WirdDieFilialNummerBereitsVerwendet(ServerParameter serverParameter, decimal filiFili, int keyFili);

        /// <summary>
        /// Branch numbers are decimal here, as are filiFili and the values from
        /// ErmittelFiliFiliUeber.
        /// </summary>
        decimal ErmittleMaxFilialnummer(ServerParameter parameter);

        bool IstFiliVorhanden(ServerParameter serverParameter, int keyfili);

        [OperationContract]
        ObservableCollection<Fili> HoleAlleFuerBerechtigung(ServerParameter parameter);

        IList<Fili> HoleFuerIln(ServerParameter parameter, string iln);

        Fili HoleFuerKeyFili(ServerParameter parameter, int keyFili);

        IList<Fili> HoleFuerFiliKurz(ServerParameter parameter, string filiKurz);
        
        [OperationContract]
        IList<Fili> HoleSortierteKurzlisteDerFilialen(ServerParameter parameter);

        [OperationContract]
        IList<Fili> HoleKurzlisteDerFilialenMitFilter(ServerParameter parameter, IList<Filterkriterium> filterkriterien);

        [OperationContract]
        IList<Fili> HoleMitBezeichnungFuerFilter(ServerParameter parameter, IList<Filterkriterium> filterkriterien);

        IList<decimal> ErmittelFiliFiliUeber(ServerParameter serverParameter, string temptab);
    }
}
