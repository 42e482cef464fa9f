/*
 * Maps each KalkulationsBerechnungsart value to a new instance of the matching calculator class,
 * so callers get markup, margin or factor arithmetic, combined with net or gross handling, from a
 * single enum value. Each call builds a fresh object and nothing is cached.
 */
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Erzeugt Instanzen von <see cref="IKalkulationsBerechner"/>
    /// </summary>
    public class KalkulationsBerechnerErzeuger : IKalkulationsBerechnerErzeuger
    {
        #region Implementierung von IKalkulationsBerechnerErzeuger

        /// <summary>
        /// Erstellt die Instanz eines <see cref="IKalkulationsBerechner"/>, basierend auf der übergebenen <see cref="KalkulationsBerechnungsart"/>.
        /// </summary>
        public IKalkulationsBerechner ErzeugeKalkulationsBerechner(KalkulationsBerechnungsart kalkulationsBerechnungsart)
        {
            switch(kalkulationsBerechnungsart)
            {
                case KalkulationsBerechnungsart.AufschlagNetto:
                    return new KalkulationsBerechnerAufschlagNetto();
                case KalkulationsBerechnungsart.AufschlagBrutto:
                    return new KalkulationsBerechnerAufschlagBrutto();
                case KalkulationsBerechnungsart.SpanneNetto:
                    return new KalkulationsBerechnerSpanneNetto();
                case KalkulationsBerechnungsart.SpanneBrutto:
                    return new KalkulationsBerechnerSpanneBrutto();
                case KalkulationsBerechnungsart.FaktorNetto:
                    return new KalkulationsBerechnerFaktorNetto();
                case KalkulationsBerechnungsart.FaktorBrutto:
                    return new KalkulationsBerechnerFaktorBrutto();
                default:
                    // Any value outside the six listed cases, such as an integer cast to the enum
                    // that has no case here, ends in an exception instead of falling back to a
                    // default calculator.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        #endregion
    }
}
