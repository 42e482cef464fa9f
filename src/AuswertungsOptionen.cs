/*
 * Holds the settings of an evaluation as mutable auto-properties behind IAuswertungsOptionen, with
 * no logic of its own. Callers set the values after construction and read them back through the
 * interface. Apart from the calculation mode, every setting starts at its type default.
 */
#region

using ElvoNex.Resourcen;
using GlobaleDefinitionen.Auswertung;
using GlobaleDefinitionen.Auswertung.Kalkulation;

#endregion

namespace GlobaleDefinitionen
{
    #region Beschreibung der Klasse AuswertungsOptionen

    /// <summary>
    /// Beschreibung der Klasse Auswertungen
    /// </summary>

    #endregion

    public class AuswertungsOptionen : IAuswertungsOptionen
    {
        #region Konstruktor

        public AuswertungsOptionen()
        {
            // Null means no calculation mode has been chosen, while the bool, int, string and
            // interface properties keep false, 0 or null until a caller sets them.
            KalkulationsBerechnungsArt = null;
        }

        #endregion

        #region PublicProperties

        /// <summary>
        /// Berechnungsart der Kennzahlen
        /// </summary>
        public int BerechnungsArtDerKennzahlen { get; set; }

        public bool WirdRohertragProzentVonVkNettoBerechnet { get; set; }

        public bool WirdReduzierungenVomVkSollBerechnet { get; set; }

        public bool WirdDerEkNettoBenutzt { get; set; }

        public bool WirdDerVkNettoBenutzt { get; set; }

        public string Artikelformat { get; set; }

        /// <summary>
        /// Berechnungsart der Kalkulation
        /// </summary>
        public KalkulationsBerechnungsart? KalkulationsBerechnungsArt { get; set; }

        public bool HatVergleichsZeitraum1 { get; set; }

        public bool HatVergleichsZeitraum2 { get; set; }

        public bool Monatsfrequenz { get; set; }

        public IZeitraum Zeitraum { get; set; }

        #endregion
    }
}
