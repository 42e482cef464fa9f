/*
 * Factor pricing: the selling price is the cost multiplied by kalkulation directly, so the factor
 * passes through unchanged and target and actual values differ by plain subtraction.
 */
using ElvoNex.Backend.Basis.Kalkulation;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Stellt Basis-Kalkulationsformeln für Faktorkalkulation bereit.
    /// </summary>
    public abstract class KalkulationsBerechnerFaktorBasis : KalkulationsBerechnerBasis
    {
        /// <summary>
        /// Gibt an, ob ein EK Netto oder Brutto gearbeitet wird.
        /// </summary>
        protected abstract override bool _WirdMitEkNettoGearbeitet();

        protected override decimal _BerechneVk(decimal ek, decimal kalkulation)
        {
            // Example: ek 40 with factor 2.5 gives 100.
            return ek * kalkulation;
        }

        protected override decimal _BerechneKalkulation(decimal ek, decimal vk)
        {
            // A zero cost returns 0 rather than dividing; otherwise vk 100 over ek 40 gives 2.5.
            if(ek == 0) return 0;
            return vk/ek;
        }

        protected override decimal _BerechneEk(decimal vk, decimal kalkulation)
        {
            // Same guard for a zero factor, which would otherwise divide vk by zero.
            if(kalkulation == 0) return 0;
            return vk/kalkulation;
        }

        protected override decimal _BerechneKalkulationsFaktor(decimal kalkulation)
        {
            return kalkulation;
        }

        protected override decimal _BerechneIstKalkulation(decimal sollKalkulation, decimal preisverlust)
        {
            return sollKalkulation - preisverlust;
        }

        protected override decimal _BerechnePreisverlust(decimal sollKalkulation, decimal istKalkulation)
        {
            return sollKalkulation - istKalkulation;
        }
    }
}
