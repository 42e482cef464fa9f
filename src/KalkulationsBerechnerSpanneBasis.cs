/*
 * Margin pricing: kalkulation is the profit share of the selling price, so vk = ek / (1 -
 * kalkulation/100), and the overrides solve this for each unknown, with the price loss handed to
 * _BerechnePreisverlustFuerAbschlagskalkulationen.
 */
using ElvoNex.Backend.Basis.Kalkulation;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Stellt Basis-Kalkulationsformeln für Spannenkalkulation bereit.
    /// </summary>
    public abstract class KalkulationsBerechnerSpanneBasis : KalkulationsBerechnerBasis
    {
        /// <summary>
        /// Gibt an, ob ein EK Netto oder Brutto gearbeitet wird.
        /// </summary>
        protected abstract override bool _WirdMitEkNettoGearbeitet();

        protected override decimal _BerechneVk(decimal ek, decimal kalkulation)
        {
            // A 100 percent margin makes the divisor zero, so 0 is returned; otherwise ek 75 at 25
            // percent gives 75 / 0.75 = 100.
            if(kalkulation == 100) return 0;
            return ek/(1 - (kalkulation/100));
        }

        protected override decimal _BerechneKalkulation(decimal ek, decimal vk)
        {
            if(vk == 0) return 0;
            return (1 - ek/vk)*100;
        }

        protected override decimal _BerechneEk(decimal vk, decimal kalkulation)
        {
            return vk + (-1)*vk*(kalkulation/100);
        }

        protected override decimal _BerechneKalkulationsFaktor(decimal kalkulation)
        {
            // Turns the margin into a markup multiplier, e.g. 25 gives 1 + 25/75 ≈ 1.333, and at
            // 100 returns 2 to avoid dividing by zero.
            if(kalkulation == 100) return 2;
            return 1 + kalkulation/(100-kalkulation);
        }

        protected override decimal _BerechneIstKalkulation(decimal sollKalkulation, decimal preisverlust)
        {
            return sollKalkulation - preisverlust;
        }

        protected override decimal _BerechnePreisverlust(decimal sollKalkulation, decimal istKalkulation)
        {
            return _BerechnePreisverlustFuerAbschlagskalkulationen(sollKalkulation, istKalkulation);
        }
    }
}
