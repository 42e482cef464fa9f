/*
 * Builds a string-keyed table of two localized texts, T_MUSTER and T_GUTSCHEIN. They are read from
 * the resource manager right after it sets the culture from an empty language value. The
 * parameterless constructor supplies a new WinWaResourcenManager.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class RETANKUVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        public RETANKUVariablen() : this(new WinWaResourcenManager())
        {

        }

        public RETANKUVariablen(IWinWaResourcenManager winWaResourcenManager)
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
            Clear();
            Add("T_MUSTER", _WinWaResourcenManager["MUSTER"]);
            Add("T_GUTSCHEIN", _WinWaResourcenManager["Gutschein_großschreiben"]);
        }   
    }
}
