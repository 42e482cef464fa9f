/*
 * Abstract base for conversions between purchase price (EK), selling price (VK) and a calculation
 * value. Subclasses supply the actual formulas and whether net or gross EK is used. The public
 * methods pick the EK that fits that choice, short-circuit zero inputs, delegate to the abstract
 * hooks, and clamp calculation results to ±9999.99. Discount and price-loss percentages are built
 * here on top of the calculation factor hook.
 */
using ElvoNex.Backend;

namespace GlobaleDefinitionen
{
    public abstract class KalkulationsBerechnerBasis : IKalkulationsBerechner
    {
        /// <summary>
        /// These bounds are applied only to the result of BerechneKalkulation(ek, vk).
        /// </summary>
        private const decimal _MinKalkulation = -9999.99M;
        private const decimal _MaxKalkulation = 9999.99M;

        public bool IstNettoBerechnung { get { return _WirdMitEkNettoGearbeitet(); } }

        public decimal BerechneVk(decimal ekNetto, decimal ekBrutto, decimal kalkulation)
        {
            var ek = _ErmittleEkFuerBerechnungen(ekNetto, ekBrutto);
            // A zero EK or zero calculation returns the EK itself, so _BerechneVk is never called
            // with zeros.
            if (_IstEkNull(ek) || _IstKalkulationNull(kalkulation)) return ek;
            return _BerechneVk(ek,kalkulation);
        }

        public decimal BerechneVkIstDurchschnitt(decimal vkIst, int menge)
        {
            // A zero quantity gives 0 instead of a division error.
            if (menge == 0) return 0;
            return vkIst / menge;
        }

        public void BerechneEk(ref decimal ekNetto, ref decimal ekBrutto, decimal vk, decimal kalkulation)
        {
            // A zero VK or zero calculation makes EK equal to VK. Only the ref parameter matching
            // the net/gross choice is written; the other keeps the caller's value.
            var ek = _IstVkNull(vk) || _IstKalkulationNull(kalkulation) ? vk : _BerechneEk(vk, kalkulation);
            if (_WirdMitEkNettoGearbeitet())
                ekNetto = ek;
            else
                ekBrutto = ek;
        }

        public decimal BerechneKalkulation(decimal ekNetto, decimal ekBrutto, decimal vk)
        {
            var ek = _ErmittleEkFuerBerechnungen(ekNetto, ekBrutto);
            return BerechneKalkulation(ek, vk);
        }

        public decimal BerechneKalkulation(decimal ek, decimal vk)
        {
            // A zero EK returns 0 without calling the subclass formula.
            if (_IstEkNull(ek)) return ek;
            var kalkulation = _BerechneKalkulation(ek, vk);
            // Example: a computed 12000 comes back as 9999.99.
            return _PruefeKalkulationAufEinhaltungIhresWertebereichs(kalkulation);
        }

        public decimal BerechneKalkulationsFaktor(decimal kalkulation)
        {
            return _BerechneKalkulationsFaktor(kalkulation);
        }

        public decimal BerechneAbschlagInProzentAusKalkulation(decimal kalkulation)
        {
            return _BerechneAbschlagInProzentAusKalkulation(kalkulation);
        }

        public decimal BerechneAbschlagInProzentAusKalkulationsfaktor(decimal kalkulationsFaktor)
        {
            return _BerechneAbschlagInProzentAusKalkulationsfaktor(kalkulationsFaktor);
        }

        public decimal BerechneIstKalkulation(decimal sollKalkulation, decimal preisverlust)
        {
            return _BerechneIstKalkulation(sollKalkulation, preisverlust);
        }

        public decimal BerechneRohertragInProzent(decimal rohertrag, decimal vkIst)
        {
            if (vkIst == 0) return 0;
            // Example: a Rohertrag of 25 on a VkIst of 100 gives 25 percent.
            return (rohertrag / vkIst) * 100;
        }

        public decimal BerechnePreisverlust(decimal sollKalkulation, decimal istKalkulation)
        {
            return _BerechnePreisverlust(sollKalkulation, istKalkulation);
        }

        public decimal BerechnePreisverlustAbschlag(decimal sollKalkulation, decimal istKalkulation)
        {
            return _BerechnePreisverlustAbschlag(sollKalkulation, istKalkulation);
        }

        private decimal _ErmittleEkFuerBerechnungen(decimal ekNetto, decimal ekBrutto)
        {
            return _WirdMitEkNettoGearbeitet() ? ekNetto : ekBrutto;
        }

        private decimal _BerechneAbschlagInProzentAusKalkulationsfaktor(decimal kalkulationsFaktor)
        {
            if (kalkulationsFaktor == 0) return 0;
            // Example: factor 2 gives (50 - 100) × -1 = 50; factor 1.25 gives 100 / 1.25 = 80,
            // hence 20. A factor of zero returns 0.
            return ((100 / kalkulationsFaktor - 100) * (-1));
        }

        private decimal _BerechneAbschlagInProzentAusKalkulation(decimal kalkulation)
        {
            var sollKalkulationsFaktor = _BerechneKalkulationsFaktor(kalkulation);
            return _BerechneAbschlagInProzentAusKalkulationsfaktor(sollKalkulationsFaktor);
        }

        private decimal _BerechnePreisverlustAbschlag(decimal sollKalkulation, decimal istKalkulation)
        {
            var sollKalkAbschlag = _BerechneAbschlagInProzentAusKalkulation(sollKalkulation);
            var istKalkAbschlag = _BerechneAbschlagInProzentAusKalkulation(istKalkulation);
            // Target discount minus actual discount, so a positive result means the actual
            // discount is smaller.
            return _BerechnePreisverlustFuerAbschlagskalkulationen(sollKalkAbschlag, istKalkAbschlag);
        }

        protected decimal _BerechnePreisverlustFuerAbschlagskalkulationen(decimal sollKalkAbschlag, decimal istKalkAbschlag)
        {
            return sollKalkAbschlag - istKalkAbschlag;
        }

        /// <summary>
        /// Consulted on every call, including by IstNettoBerechnung, so the choice is never cached.
        /// </summary>
        protected abstract bool _WirdMitEkNettoGearbeitet();
        protected abstract decimal _BerechneKalkulationsFaktor(decimal kalkulation);
        protected abstract decimal _BerechneVk(decimal ek, decimal kalkulation);
        protected abstract decimal _BerechneKalkulation(decimal ek, decimal vk);
        protected abstract decimal _BerechneEk(decimal vk, decimal kalkulation);
        protected abstract decimal _BerechneIstKalkulation(decimal sollKalkulation, decimal preisverlust);
        protected abstract decimal _BerechnePreisverlust(decimal sollKalkulation, decimal istKalkulation);

        private decimal _PruefeKalkulationAufEinhaltungIhresWertebereichs(decimal kalkulation)
        {
            if (kalkulation < _MinKalkulation) return _MinKalkulation;
            if (kalkulation > _MaxKalkulation) return _MaxKalkulation;
            return kalkulation;
        }

        private bool _IstVkNull(decimal vk)
        {
            return vk == 0;
        }

        private bool _IstKalkulationNull(decimal kalkulation)
        {
            return kalkulation == 0;
        }

        private bool _IstEkNull(decimal ek)
        {
            return ek == 0;
        }
    }
}
