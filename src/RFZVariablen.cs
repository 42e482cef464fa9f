/*
 * Builds a string-keyed table of localized report texts, filled in the constructor from an
 * injected or default resource manager. Construction stores the manager, has it set a culture from
 * a language string, then clears the table and adds one entry per key. Each value is whatever the
 * manager's indexer returns for a resource name. Many measures come as a pair: a long text under
 * T_X and a short one under T_X_KURZ.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class RFZVariablen : Dictionary<string, object>
    {
        /// <summary>
        /// Both initialisation steps read this field. It is readonly, so it stays the instance
        /// passed to the constructor.
        /// </summary>
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        /// <summary>
        /// Chains to the injecting constructor with a freshly created WinWaResourcenManager, so the
        /// default and injected paths run the same initialisation.
        /// </summary>
        public RFZVariablen() : this(new WinWaResourcenManager())
        {

        }

        /// <summary>
        /// Filling starts inside the constructor, so the manager must be able to answer lookups
        /// when it is passed in. A null manager fails with a NullReferenceException at the first
        /// call on it.
        /// </summary>
        public RFZVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;
            _Initialisiere();
        }

        /// <summary>
        /// The constructor calls this without an argument, so sprache is the empty string on that
        /// path. Setting the culture before reading the texts makes every lookup below run after
        /// the culture change.
        /// </summary>
        private void _Initialisiere(string sprache = "")
        {
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);
            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Clearing first lets the fill run again on an already filled table. Add throws
            // ArgumentException on a duplicate key, so each T_ key must appear only once in this
            // method.
            Clear();
            // Table key and resource name are independent: here T_BILDERLISTE reads
            // UebersichtKennzahlen. The key a caller looks up therefore says nothing binding about
            // which resource fills it.
            Add("T_BILDERLISTE", _WinWaResourcenManager["UebersichtKennzahlen"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);
            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);
            Add("T_VAR_FILTER_INCLUDE", _WinWaResourcenManager["EingeschlosseneSelektionsKriterien"]);
            Add("T_VAR_FILTER_EXCLUDE", _WinWaResourcenManager["AusgeschlosseneSelektionsKriterien"]);
            Add("T_LEGENDE", _WinWaResourcenManager["LegendeMitDoppelpunkt"]);
            Add("T_GROESSENGANG", _WinWaResourcenManager["Groessengang"]);

            Add("T_SUMME", _WinWaResourcenManager["Summe"]);
            // These are short texts for the core figures. Their long forms follow under the same
            // keys without _KURZ, from T_EINKAUF to T_ABVERKAUFSQUOTE.
            Add("T_EINKAUF_KURZ", _WinWaResourcenManager["KennzahlenWe"]);
            Add("T_VERKAUF_KURZ", _WinWaResourcenManager["KennzahlenVk"]);
            Add("T_BESTAND_KURZ", _WinWaResourcenManager["KennzahlenBestand"]);
            Add("T_DISPO_KURZ", _WinWaResourcenManager["KennzahlenDispo"]);
            Add("T_ABVERKAUFSQUOTE_KURZ", _WinWaResourcenManager["Abverkaufsquote_Kurz"]);

            Add("T_EINKAUF", _WinWaResourcenManager["Wareneingang"]);
            Add("T_VERKAUF", _WinWaResourcenManager["Verkauf"]);
            Add("T_BESTAND", _WinWaResourcenManager["Bestand"]);
            Add("T_DISPO", _WinWaResourcenManager["Dispo"]);
            Add("T_ABVERKAUFSQUOTE", _WinWaResourcenManager["Abverkaufsquote"]);

            Add("T_ARTIKEL_KURZ", _WinWaResourcenManager["ArtikelKurz"]);
            Add("T_MENGE", _WinWaResourcenManager["Menge"]);
            Add("T_RABATT", _WinWaResourcenManager["Rabatt"]);
            Add("T_KALKULATION", _WinWaResourcenManager["Soll_Kalkulation_Kurz"]);
            Add("T_ISTKALKULATION", _WinWaResourcenManager["EinkaufsplanungReport_I_Kalk"]);
            Add("T_REDU_MENGE", _WinWaResourcenManager["RMenge"]);

            Add("T_DECKUNGSBEITRAG_KURZ", _WinWaResourcenManager["DB"]);
            Add("T_DECKUNGSBEITRAG", _WinWaResourcenManager["Deckungsbeitrag"]);

            Add("T_ROHERTRAG_WERT", _WinWaResourcenManager["Rohertrag"]);
            Add("T_ROHERTRAG_PROZENT", _WinWaResourcenManager["RohertragProzent"]);
            Add("T_ROHERTRAG_DURCHSCHNITT", _WinWaResourcenManager["ROHDurchschnittLang"]);
            Add("T_ROHERTRAG_WERT_KURZ", _WinWaResourcenManager["ROH"]);
            // Resource names are passed verbatim, including characters such as the percent sign in
            // ROH%.
            Add("T_ROHERTRAG_PROZENT_KURZ", _WinWaResourcenManager["ROH%"]);
            Add("T_ROHERTRAG_DURCHSCHNITT_KURZ", _WinWaResourcenManager["ROHDurchschnitt"]);

            Add("T_RENDITE_KENNZIFFER", _WinWaResourcenManager["Renditekennziffer"]);
            Add("T_RENDITE_KENNZIFFER_KURZ", _WinWaResourcenManager["RenditekennzifferKurz"]);
            Add("T_LAGERUMSCHLAGSGESCHWINDIGKEIT", _WinWaResourcenManager["Lagerumschlagsgeschwindigkeit"]);
            Add("T_LAGERUMSCHLAGSGESCHWINDIGKEIT_KURZ", _WinWaResourcenManager["LagerumschlagsgeschwindigkeitKurz"]);

            // The online figures read the Lang-suffixed resource for the long key and the bare
            // name for the _KURZ key. Profitability works the other way round: its short key reads
            // Profitability_kurz.
            Add("T_ONLINE_UMSAETZE_MENGE", _WinWaResourcenManager["OnlineUmsatzMengeLang"]);
            Add("T_ONLINE_UMSAETZE_MENGE_KURZ", _WinWaResourcenManager["OnlineUmsatzMenge"]);
            Add("T_ONLINE_RETOUREN_MENGE", _WinWaResourcenManager["OnlineRetourenMengeLang"]);
            Add("T_ONLINE_RETOUREN_MENGE_KURZ", _WinWaResourcenManager["OnlineRetourenMenge"]);

            Add("T_TERMIN_TREUE", _WinWaResourcenManager["LiefertreueLang"]);
            Add("T_TERMIN_TREUE_KURZ", _WinWaResourcenManager["Liefertreue"]);

            Add("T_TURNOVERRATE", _WinWaResourcenManager["TurnoverrateLang"]);
            Add("T_TURNOVERRATE_KURZ", _WinWaResourcenManager["Turnoverrate"]);


            // Retouren, Ruecksendung and Reklamation each add three long and short pairs, for
            // quantity, value and rate in that order.
            Add("T_RETOUREN_MENGE", _WinWaResourcenManager["RetourenmengeLang"]);
            Add("T_RETOUREN_MENGE_KURZ", _WinWaResourcenManager["RETOURENMENGE"]);
            Add("T_RETOUREN_WERT", _WinWaResourcenManager["RetourenwertLang"]);
            Add("T_RETOUREN_WERT_KURZ", _WinWaResourcenManager["Retourenwert"]);
            Add("T_RETOUREN_QUOTE", _WinWaResourcenManager["RetourenquoteLang"]);
            Add("T_RETOUREN_QUOTE_KURZ", _WinWaResourcenManager["Retourenquote"]);

            Add("T_RUECKSENDUNG_MENGE", _WinWaResourcenManager["RuecksendungsmengeLang"]);
            Add("T_RUECKSENDUNG_MENGE_KURZ", _WinWaResourcenManager["Ruecksendungsmenge"]);
            Add("T_RUECKSENDUNG_WERT", _WinWaResourcenManager["RuecksendungswertLang"]);
            Add("T_RUECKSENDUNG_WERT_KURZ", _WinWaResourcenManager["Ruecksendungswert"]);
            Add("T_RUECKSENDUNG_QUOTE", _WinWaResourcenManager["RuecksendungsquoteLang"]);
            Add("T_RUECKSENDUNG_QUOTE_KURZ", _WinWaResourcenManager["Ruecksendungsquote"]);

            Add("T_REKLAMATIONS_MENGE", _WinWaResourcenManager["ReklamationsmengeLang"]);
            Add("T_REKLAMATIONS_MENGE_KURZ", _WinWaResourcenManager["REKLAMATIONMENGE"]);
            Add("T_REKLAMATIONS_WERT", _WinWaResourcenManager["ReklamationswertLang"]);
            Add("T_REKLAMATIONS_WERT_KURZ", _WinWaResourcenManager["Reklamationwert"]);
            Add("T_REKLAMATIONS_QUOTE", _WinWaResourcenManager["ReklamationsquoteLang"]);
            Add("T_REKLAMATIONS_QUOTE_KURZ", _WinWaResourcenManager["Reklamationquote"]);

            Add("T_PROFITABILITY", _WinWaResourcenManager["Profitability"]);
            Add("T_PROFITABILITY_KURZ", _WinWaResourcenManager["Profitability_kurz"]);

            Add("T_KENNZAHLEN", _WinWaResourcenManager["Kennzahlen"]);

            // From here to the end each text stands alone, without a _KURZ partner.
            Add("T_EKKONDITIONEN", _WinWaResourcenManager["EKKonditionen"]);
            Add("T_JA", _WinWaResourcenManager["Ja_Gross"]);
            Add("T_NEIN", _WinWaResourcenManager["Nein"]);
            Add("T_FILIALE", _WinWaResourcenManager["Filiale"]);

            Add("T_AKTIV", _WinWaResourcenManager["Aktiv_gross"]);

            Add("T_ADDITIVODERKETTE", _WinWaResourcenManager["AddKette"]);
            Add("T_LAUFENDENUMMER", _WinWaResourcenManager["LfdNr"]);
            Add("T_RABATTART", _WinWaResourcenManager["Art"]);
            Add("T_BESTELLEIGENSCHAFT", _WinWaResourcenManager["Bestelleigenschaft"]);
            Add("T_WARENGRUPPE", _WinWaResourcenManager["WG"]);
            Add("T_DISPOSAISON", _WinWaResourcenManager["Disposaison"]);
            Add("T_DATUM_VON", _WinWaResourcenManager["Von_gross"]);
            Add("T_DATUM_BIS", _WinWaResourcenManager["Bis_gross"]);
            Add("T_RABATTPROZENT", _WinWaResourcenManager["RabattProzent"]);

            Add("T_STAFFEL_BIS_TAGE", _WinWaResourcenManager["StaffelBisTage"]);
            Add("T_LETZTE_BEARBEITUNG", _WinWaResourcenManager["LetzteBearbeitung"]);
        }
    }	
}
