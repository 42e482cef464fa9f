/*
 * WCF contract for Akek supplier conditions: filtered and per-supplier reads, a running number per
 * keyLief, discount calculation from a KonditionFilterParameter, extra discounts per supplier,
 * article and order number, and three save variants.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAkekService : IImplementation<Akek>
    {
        [OperationContract]
        ObservableCollection<Akek> HoleLieferantenKonditionen(ServerParameter parameter, IList<Filterkriterium> filterkriterien);
        [OperationContract]
        int HoleLaufendeNummer(ServerParameter parameter, int keyLief);
        [OperationContract]
        ErweiterteRabattParameter HoleRabattkalkulationFuer(ServerParameter parameter, KonditionFilterParameter filterParameter);
        [OperationContract]
        FehlerObjekt SpeichereZusatzrabatte(ServerParameter parameter, int keyLief, int keyAgru, int bestellnummer, ErweiterteZusatzrabatte zusatzrabatte);
        /// <summary>
        /// Selects Akek records by a list of int keys passed as akezListe.
        /// </summary>
        [OperationContract]
        List<Akek> HoleFuerZuordnungen(ServerParameter serverParameter, IList<int> akezListe);
        [OperationContract]
        ObservableCollection<Akek> HoleKonditionenFuerWe(ServerParameter parameter, KonditionFilterParameter filterParameter);
        /// <summary>
        /// SpeichereNeueKonditionen, SpeichereKonditionenVonAuftragsbearbeitung and
        /// SpeichereKonditionen all take and return List&lt;Akek&gt;, unlike
        /// SpeichereZusatzrabatte, which returns a FehlerObjekt.
        /// </summary>
        [OperationContract]
        List<Akek> SpeichereNeueKonditionen(ServerParameter parameter, List<Akek> konditionen);
        [OperationContract]
        List<Akek> SpeichereKonditionenVonAuftragsbearbeitung(ServerParameter parameter, List<Akek> konditionen);
        [OperationContract]
        List<Akek> SpeichereKonditionen(ServerParameter parameter, List<Akek> konditionen);
        /// <summary>
        /// Takes supplier identifiers as strings, not the int keyLief used by the other calls.
        /// </summary>
        [OperationContract]
        ObservableCollection<Akek> HoleEkKonditionenFuerLieferanten(ServerParameter serverParameter, IList<string> lieferantenLief);
    }
}
