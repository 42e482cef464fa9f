/*
 * Declares the WCF operations for evaluating and keeping filter definitions, each taking a
 * ServerParameter first. The two evaluation operations combine filter objects or criteria with
 * grouping levels and return observable result rows. Saved filters are addressed by a
 * filterbezeichnung string: Speichern, Laden, Loeschen and LadeFilterbeschreibung each take one,
 * and AlleFilterbezeichnungenLaden lists the names to pass to them.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFilterService
    {
        [OperationContract]
        ObservableCollection<ArtikellisteAbbildung> ArtikellisteAuswerten(ServerParameter serverParameter, Filterobjekte filterobjekte, List<Gruppierungsebene> gruppierungen);

        [OperationContract]
        ObservableCollection<KerKompaktAbbildung> KERKompaktAuswerten(ServerParameter serverParameter, List<Filterkriterium> filterkriterien, List<Zeitraum> zeitraeume, List<Gruppierungsebene> gruppierungen);

        /// <summary>
        /// Speichern takes gruppierungen, but Laden returns only Filterobjekte, so the grouping
        /// list has no counterpart in its result.
        /// </summary>
        [OperationContract]
        void Speichern(ServerParameter serverParameter, Filterobjekte filterobjekte, List<Gruppierungsebene> gruppierungen, string filterbezeichnung);

        [OperationContract]
        Filterobjekte Laden(ServerParameter serverParameter, string filterbezeichnung);

        [OperationContract]
        string[] AlleFilterbezeichnungenLaden(ServerParameter serverParameter);

        [OperationContract]
        void Loeschen(ServerParameter serverParameter, string filterbezeichnung);

        [OperationContract]
        string LadeFilterbeschreibung(ServerParameter serverParameter, string filterbezeichnung);

        [OperationContract]
        ObservableCollection<FedasAutoCompleteTextBox> LadeFedasAutoComplete(ServerParameter serverParameter, string suchString);
    }
}
