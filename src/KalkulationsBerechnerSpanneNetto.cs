namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Lösung zur Spannenkalkulation Netto für Angebotsbearbeitung, Artikeln, Workflow, etc.
    /// </summary>
    public class KalkulationsBerechnerSpanneNetto : KalkulationsBerechnerSpanneBasis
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
