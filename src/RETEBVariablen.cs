/*
 * Maps placeholder keys to localized labels taken from a resource manager, filled once in the
 * constructor after the culture is set. There is no fallback accessor: reading a key that was not
 * added throws KeyNotFoundException from the dictionary indexer.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class RETEBVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        public RETEBVariablen() : this(new WinWaResourcenManager()) { }

        /// <summary>
        /// A null manager makes the constructor throw at the first call on it, since initialisation
        /// uses it straight away.
        /// </summary>
        public RETEBVariablen(IWinWaResourcenManager winWaResourcenManager)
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
            // Clear before Add keeps a repeated fill from throwing on keys already present.
            Clear();

            // Every key in this list is unique; a repeat would make the constructor throw, because
            // Add rejects existing keys.
            Add("T_POSITION", _WinWaResourcenManager["Position"]);
            Add("T_IHR_ARTIKEL", _WinWaResourcenManager["IhrArtikel"]);
            Add("T_UNSER_ARTIKEL", _WinWaResourcenManager["UnserArtikel"]);
            Add("T_MODELL", _WinWaResourcenManager["Modell"]);
            Add("T_GROESSE", _WinWaResourcenManager["Groesse"]);
            Add("T_MENGE", _WinWaResourcenManager["Menge"]);
            Add("T_EK_PREIS", _WinWaResourcenManager["EkPreis"]);
            Add("T_WERT", _WinWaResourcenManager["Wert"]);
            Add("T_LIEFERDATUM", _WinWaResourcenManager["Lieferdatum"]);
            Add("T_GRUND", _WinWaResourcenManager["Grund"]);
            Add("T_WO", _WinWaResourcenManager["Wo"]);
            Add("T_ERLEDIGUNGSWUNSCH", _WinWaResourcenManager["Erledigungswunsch"]);
            Add("T_BEMERKUNG", _WinWaResourcenManager["Bemerkung"]);
            Add("T_MWST", _WinWaResourcenManager["Mwst_Kurz"]);
            Add("T_MWST_SATZ", _WinWaResourcenManager["MwstSatz"]);
            Add("T_NETTO", _WinWaResourcenManager["Netto"]);
            Add("T_BRUTTO", _WinWaResourcenManager["Brutto"]);
            Add("T_MUSTER", _WinWaResourcenManager["MUSTER"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);
            Add("T_SUMME", _WinWaResourcenManager["Summe"]);
            Add("T_POSITIONEN", _WinWaResourcenManager["Positionen"]);
            Add("T_RETOURENSUMME", _WinWaResourcenManager["RetourenSumme"]);
            Add("T_VEROEFFENTLICHER", _WinWaResourcenManager["Veroeffentlicher"]);
            // T_VEROEFFENTLICHER_EMAIL and T_VEROEFFENTLICHER_TELEFON read the generic Email and
            // Telefon resources, so they share text with every other label built from those keys.
            Add("T_VEROEFFENTLICHER_EMAIL", _WinWaResourcenManager["Email"]);
            Add("T_VEROEFFENTLICHER_TELEFON", _WinWaResourcenManager["Telefon"]);
            Add("T_VEROEFFENTLICHUNGSDATUM", _WinWaResourcenManager["Veroeffentlichungsdatum"]);
        }
    }
}
