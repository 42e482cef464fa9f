/*
 * Markup pricing: the selling price is the cost raised by kalkulation percent, and each override
 * here solves that one relation for another unknown or converts between target and actual markup,
 * while the net or gross choice stays with the subclasses.
 */
using ElvoNex.Backend.Basis.Kalkulation;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Stellt Basis-Kalkulationsformeln für Aufschlagskalkulation bereit.
    /// </summary>
    public abstract class KalkulationsBerechnerAufschlagBasis : KalkulationsBerechnerBasis
    {
        /// <summary>
        /// Gibt an, ob ein EK Netto oder Brutto gearbeitet wird.
        /// </summary>
        protected abstract override bool _WirdMitEkNettoGearbeitet();

        protected override decimal _BerechneVk(decimal ek, decimal kalkulation)
        {
            // Example: ek 80 with kalkulation 25 gives 80 * 1.25 = 100.
            return ek*(1 + kalkulation/100);
        }

        protected override decimal _BerechneKalkulation(decimal ek, decimal vk)
        {
            if(ek == 0) return 0;
            return (vk/ek - 1)*100;
        }

        protected override decimal _BerechneEk(decimal vk, decimal kalkulation)
        {
            // A markup of -100 makes the divisor zero, so 0 is returned instead of dividing.
            if(kalkulation == -100) return 0;
            return vk/(1 + kalkulation/100);
        }

        protected override decimal _BerechneKalkulationsFaktor(decimal kalkulation)
        {
            if(kalkulation == 0) return 0;
            return 1 + kalkulation/100;
        }

        protected override decimal _BerechneIstKalkulation(decimal sollKalkulation, decimal preisverlust)
        {
            // Example: soll 25 with preisverlust 4 gives 25 - 125 * 0.04 = 20.
            return sollKalkulation - (100 + sollKalkulation)*(preisverlust/100);
        }

        protected override decimal _BerechnePreisverlust(decimal sollKalkulation, decimal istKalkulation)
        {
            if(sollKalkulation == 0) return 0;
            return (1 - istKalkulation/sollKalkulation)*100;
        }
    }
}
