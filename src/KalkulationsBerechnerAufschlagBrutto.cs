namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Lösung zur Aufschlagskalkulation Brutto für Angebotsbearbeitung, Artikeln, Workflow, etc.
    /// </summary>
    public class KalkulationsBerechnerAufschlagBrutto : KalkulationsBerechnerAufschlagBasis
    {
        /// <summary>
        /// Gibt an, ob ein EK Netto oder Brutto gearbeitet wird.
        /// </summary>
        protected override bool _WirdMitEkNettoGearbeitet()
        {
            // The Brutto variant reports that it does not work on net cost.
            return false;
        }
    }
}
