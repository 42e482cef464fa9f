/*
 * Provides a dictionary of localized labels and legend texts for a report, built from a resource
 * manager at construction after the culture is set. Callers read entries with the dictionary
 * indexer, and an unknown key throws.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class INVSUMVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        public INVSUMVariablen() : this(new WinWaResourcenManager()) { }

        public INVSUMVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;

            _Initialisiere();
        }

        private void _Initialisiere(string sprache = "")
        {
            // The culture must be set first, since each lookup in the fill uses the manager's
            // current setting.
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);

            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Clear runs before Add so a second fill cannot fail on keys already present.
            Clear();

            Add("T_FILIALE", _WinWaResourcenManager["Filiale_mit_doppelpunkt"]);
            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);
            Add("T_LABEL_INV", _WinWaResourcenManager["Inventur"]);
            Add("T_STICHTAG", _WinWaResourcenManager["Stichtag"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);

            // T_R reads the DC_VG17Kurz resource rather than one named after the key.
            Add("T_R", _WinWaResourcenManager["DC_VG17Kurz"]);
            Add("T_A", _WinWaResourcenManager["A"]);
            Add("T_I", _WinWaResourcenManager["I"]);
            Add("T_S", _WinWaResourcenManager["S"]);
            Add("T_SUMME", _WinWaResourcenManager["Summe"]);
            Add("T_SKONTO", _WinWaResourcenManager["Skonto"]);

            Add("T_LEGENDE", _WinWaResourcenManager["LegendeMitDoppelpunkt"]);
            Add("T_LEGENDE_INVENTURWERT", _WinWaResourcenManager["LegendeInventurWert"]);
            Add("T_LEGENDE_SUMME", _WinWaResourcenManager["LegendeSumme"]);
            Add("T_LEGENDE_ABSCHLAGINPROZENT", _WinWaResourcenManager["LegendeAbschlagInProzent"]);
            // T_LEGENDE_InvWert keeps its mixed case; lookups must match it exactly because the
            // default key comparer is case-sensitive.
            Add("T_LEGENDE_InvWert", _WinWaResourcenManager["LegendeInvWert"]);
            Add("T_LEGENDE_RISIKOGRUPPE", _WinWaResourcenManager["LegendeRisikoGruppe"]);
            Add("T_LEGENDE_HINWEIS", _WinWaResourcenManager["LegendeHinweis"]);
        }
    }
}
