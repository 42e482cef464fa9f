namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Lösung zur Faktorkalkulation Brutto für Angebotsbearbeitung, Artikeln, Workflow, etc.
    /// </summary>
    public class KalkulationsBerechnerFaktorBrutto : KalkulationsBerechnerFaktorBasis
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
