namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Lösung zur Faktorkalkulation Netto für Angebotsbearbeitung, Artikeln, Workflow, etc.
    /// </summary>
    public class KalkulationsBerechnerFaktorNetto : KalkulationsBerechnerFaktorBasis
    {
        /// <summary>
        /// Gibt an, ob ein EK Netto oder Brutto gearbeitet wird.
        /// </summary>
        protected override bool _WirdMitEkNettoGearbeitet()
        {
            // The Netto variant reports that it works on net cost.
            return true;
        }
    }
}
