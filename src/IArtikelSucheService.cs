/*
 * WCF contract for article search, with one operation per search field (any field, article number,
 * order number, model, ident, remark and two further variants); each takes search text and a cap
 * on hits.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IArtikelSucheService : IImplementation<ArtikelSuche>
    {
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisAlleArtikel(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        /// <summary>
        /// Adds a filter string beside the search text; the contract leaves its use to the
        /// implementation.
        /// </summary>
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisViaArtikelnummer(ServerParameter parameter, string filter, string suchText, int maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisViaBestellnummer(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisViaModell(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisViaIdent(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisViaBemerkung(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
        /// <summary>
        /// Unlike the rest, matches on three article number strings and a supplier key, and its hit
        /// cap is int?, so null can be passed where the others require a number.
        /// </summary>
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisFuerSelviro(ServerParameter parameter, string anr, string selviroAnr, string herstellerAnr, int keyLief, int? maximaleAnzahlTreffer);
        [OperationContract]
        ObservableCollection<ArtikelSuche> HoleSuchergebnisViaSelviroAnr(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
    }
}
