/*
 * Service contract for Agru articles: checking that an article number is unique, finding the next
 * free number, loading, setting the deletion flag, activating and stamping the edit date per
 * keyAgru, and listing labels, used Warengruppen and used article numbers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;
using GlobaleDefinitionen.ReportObjects;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAgruService : IImplementation<Agru>
    {
        bool IstDieArtikelnummerEindeutig(ServerParameter serverParameter, string artikelnummer);

        /// <summary>
        /// Receives a start index and a length along with the number; how they select part of it is
        /// left to the implementation.
        /// </summary>
        string ErmittleNaechsteFreieArtikelnummer(ServerParameter serverParameter, string artikelnummer, int startindex, int laenge);

        Agru HoleArtikelFuer(ServerParameter serverParameter, int keyAgru);

        Agru ErmittleNaechstenArtikelFuer(ServerParameter parameter, int keyAgru);

        FehlerObjekt SetzeLoeschkennzeichenFuer(ServerParameter parameter, int keyAgru);

        FehlerObjekt AktualisiereEditdat(ServerParameter parameter, int keyAgru);

        IList<Etikett> ErmittleEtiketten(ServerParameter serverParameter);

        FehlerObjekt AktiviereFuer(ServerParameter serverParameter, int keyAgru);

        List<string> ErmittleVerwendeteWarengruppen(ServerParameter serverParameter, int anzahlStellen);

        List<string> ErmittleVerwendeteArtikelnummern(ServerParameter serverParameter);
    }
}
