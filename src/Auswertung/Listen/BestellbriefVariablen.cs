using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen.Auswertung.Listen
{
    public class BestellbriefVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;


        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public BestellbriefVariablen() : this(new WinWaResourcenManager())
        {
        }

        /// <summary>
        /// Konstruktor für Unittests
        /// </summary>
        public BestellbriefVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            // A null manager passes this assignment and then throws NullReferenceException in the
            // next call.
            _WinWaResourcenManager = winWaResourcenManager;
            // Always called with the default language argument. Nothing in this class passes
            // another one.
            _Initialisiere();
        }

        /// <summary>
        /// Setzt die Sprache.
        /// </summary>
        /// <param name="sprache"></param>
        private void _Initialisiere(string sprache = "")
        {
            // The culture must be set before the texts are read so that the lookups use it.
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);
            _InitialisiereTexte();
        }

        /// <summary>
        /// Belegt die Werte fuer sprachabhängige Texte vor.
        /// </summary>
        private void _InitialisiereTexte()
        {
            // Clear comes first because Dictionary.Add throws ArgumentException on a key that
            // already exists.
            Clear();
            // Achtung! Wird im Reporsitory verwendet! Keine Änderungen an den Spaltennamen vornehmen! (INCC-Suche)
            Add("T_MUSTER", (object)_WinWaResourcenManager["MUSTER"]);
        }
    }
}
