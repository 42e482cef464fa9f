/*
 * Fills a dictionary with localized report labels from a resource manager once, at construction,
 * after setting the culture. Entries are read only through the dictionary itself, whose indexer
 * throws KeyNotFoundException for an unknown key rather than returning a fallback.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class INVREABVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        public INVREABVariablen() : this(new WinWaResourcenManager()) { }

        public INVREABVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;

            _Initialisiere();
        }

        private void _Initialisiere(string sprache = "")
        {
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);

            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Clearing before Add avoids duplicate-key exceptions if the fill ever runs on a
            // non-empty dictionary.
            Clear();

            Add("T_LABEL_INV", _WinWaResourcenManager["Inventur"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);
            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);
            Add("T_STICHTAG", _WinWaResourcenManager["Stichtag"]);
            Add("T_FILIALE", _WinWaResourcenManager["Filiale_mit_doppelpunkt"]);
            Add("T_VAR_FILTER_INCLUDE", _WinWaResourcenManager["EingeschlosseneSelektionsKriterien"]);
            Add("T_VAR_FILTER_EXCLUDE", _WinWaResourcenManager["AusgeschlosseneSelektionsKriterien"]);
            Add("V_DRUCKZEITRAUM_AUSWAHL", _WinWaResourcenManager["AuswertungszeitraumMitZeit"]);
            Add("T_ARTIKELNUMMER", _WinWaResourcenManager["Artikelnummer"]);
            Add("T_GROESSE", _WinWaResourcenManager["Groesse"]);
            // Some keys here read different resources than same-named keys elsewhere:
            // T_HERSTELLERARTNR reads a short form, and T_RISIKOKURZ and T_ABSCHLAGPROZENTKURZ
            // read RmitPunkt and AProzent.
            Add("T_HERSTELLERARTNR", _WinWaResourcenManager["HerstellerArtNrKurz"]);
            Add("T_HERSTELLER", _WinWaResourcenManager["Hersteller"]);
            Add("T_MODELL", _WinWaResourcenManager["Modell"]);
            Add("T_FARBE", _WinWaResourcenManager["Farbe"]);
            Add("T_RISIKOKURZ", _WinWaResourcenManager["RmitPunkt"]);
            Add("T_SAISON", _WinWaResourcenManager["Saison"]);
            // T_ISTBESTAND is filled from the Menge resource, so it shows the same text as any
            // other label built from that resource.
            Add("T_ISTBESTAND", _WinWaResourcenManager["Menge"]);
            Add("T_ABSCHLAGPROZENTKURZ", _WinWaResourcenManager["AProzent"]);
        }
    }
}
