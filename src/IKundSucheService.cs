/*
 * WCF contract for KundSuche searches: one search text across all addresses, or a list of
 * Filterkriterium combined with the hatAnsprechpartner flag; both limit results by
 * maximaleAnzahlTreffer.
 */
using System.ServiceModel;
using System.Collections.Generic;
using GlobaleDefinitionen;
using System.Collections.ObjectModel;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKundSucheService : IImplementation<KundSuche>
    {
        [OperationContract]
        ObservableCollection<KundSuche> HoleSuchergebnisAlleAdressen(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<KundSuche> HoleSuchergebnisMitMehrerenKriterien(ServerParameter serverParameter, List<Filterkriterium> filterkriterien, int maximaleAnzahlTreffer, bool hatAnsprechpartner);
    }
}
