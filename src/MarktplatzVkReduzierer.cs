using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Stellt Funktionen zur VK-Reduzierung bei Marktplatz-Plugins bereit.
    /// </summary>
    public class MarktplatzVkReduzierer : IMarktplatzVkReduzierer
    {
        /// <summary>
        /// Created lazily from the fields set in Initialisiere, so Initialisiere must run before
        /// first access.
        /// </summary>
        private IPreisKorrekturBerechner _PreisKorrekturBerechner;
        protected int _Rundung;
        protected decimal _Abzug;
        protected Rundungsart _Rundungsart;
        protected int _KleinsteMuenzeinheit;
        protected KalkulationsBerechnungsart _KalkulationsBerechnungsart;
        private IKalkulationsBerechnerErzeuger _KalkulationsBerechnerErzeuger;

        #region Properties

        /// <summary>
        /// Ermöglicht den Zugriff auf eine bestimmte Version der PreisKorrekturBerechner Logik.
        /// </summary>
        public IPreisKorrekturBerechner PreisKorrekturBerechner
        {
            get { return _PreisKorrekturBerechner ?? (_PreisKorrekturBerechner = new PreisKorrekturBerechner(_Rundung, _Abzug, _Rundungsart, _KleinsteMuenzeinheit)); }
            set { _PreisKorrekturBerechner = value; }
        }

        /// <summary>
        /// Ermöglicht den Zugriff auf eine bestimmte Version der Kalkulationsberechner Erzeugungslogik (für Tests : Backend.Tests.Schichten.GlobaleDefinitionen.MarktplatzVkReduziererTest.)
        /// </summary>
        public IKalkulationsBerechnerErzeuger KalkulationsBerechnerErzeuger
        {
            get { return _KalkulationsBerechnerErzeuger ?? (_KalkulationsBerechnerErzeuger = new KalkulationsBerechnerErzeuger()); }
            set { _KalkulationsBerechnerErzeuger = value; }
        }

        #endregion

        /// <summary>
        /// Initialisiert diesen Berechner mit den nötigen Werten, um die PreisKorrekturBerechner-Instanz anlegen zu können. 
        /// </summary>
        public void Initialisiere(Rundungsart rundungsart, int kleinsteMuenzeinheit, KalkulationsBerechnungsart kalkulationsBerechnungsart)
        {
            // Fixed starting values of rounding 1 and deduction 0.01. BerechneVkMit then overrides
            // them through SetzeEckpreislageMit.
            _Rundung = 1;
            _Abzug = 0.01M;
            _Rundungsart = rundungsart;
            _KleinsteMuenzeinheit = kleinsteMuenzeinheit;
            _KalkulationsBerechnungsart = kalkulationsBerechnungsart;
        }

        /// <summary>
        /// Berechnet die VK-Reduzierung mit unterschiedlichen Arten und Werten für Rundung und Abzug
        /// </summary>
        /// <param name="art">Die anzuwende Reduzierungsart.</param>
        /// <param name="wert">Der zu reduzierende Wert.</param>
        /// <param name="senkung">Die Senkung in von/bis-Feldern.</param>
        /// <param name="rundung">Der Rund-Wert Brutto.</param>
        /// <param name="abzug">Der Abzugs-Wert.</param>
        /// <returns>Die auf Rundung und Abzug basierende, errechnete VK-Reduzierung.</returns>
        public decimal BerechneVkMit(MarktplatzVkReduzierungsArt art, decimal wert, decimal senkung, int rundung, decimal abzug)
        {
            // The price band is set before each calculation, so every call uses its own rounding
            // and deduction.
            this.PreisKorrekturBerechner.SetzeEckpreislageMit(rundung, abzug);
            decimal vkSenkung = 0;
            switch(art)
            {
                case MarktplatzVkReduzierungsArt.VkSollSenkungProzent:
                case MarktplatzVkReduzierungsArt.VkAktSenkungProzent:
                    // Target and current price are reduced by the same percentage.
                    vkSenkung = this._BerechneVkSenkungInProzentMit(wert, senkung);
                    break;
                case MarktplatzVkReduzierungsArt.VkSollSenkungAbsolut:
                case MarktplatzVkReduzierungsArt.VkAktSenkungAbsolut:
                    vkSenkung = this._BerechneVkSenkungAbsolutMit(wert, senkung);
                    break;
                case MarktplatzVkReduzierungsArt.Festpreis:
                    // The fixed price ignores wert.
                    vkSenkung = this._BerechneFestpreisMit(senkung);
                    break;
                case MarktplatzVkReduzierungsArt.Kalkulation:
                    // In this mode wert is passed on as the cost and senkung as the calculation
                    // rate.
                    vkSenkung = this._BerechneVkUeberNeueKalkulationMit(wert, senkung);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("art");
            }

            // Every reduced price goes through the price correction before it is returned.
            return this.PreisKorrekturBerechner.BerechneDenPreis(vkSenkung);
        }

        private decimal _BerechneVkSenkungInProzentMit(decimal vk, decimal senkung)
        {
            // Price 100 reduced by 15 gives 85.
            return ((100 - senkung)/100)*vk;
        }

        private decimal _BerechneVkSenkungAbsolutMit(decimal vk, decimal betrag)
        {
            return vk - betrag;
        }

        private decimal _BerechneFestpreisMit(decimal festpreis)
        {
            return festpreis;
        }

        private decimal _BerechneVkUeberNeueKalkulationMit(decimal ek, decimal kalkulation)
        {
            var kalkulationsBerechner = this.KalkulationsBerechnerErzeuger.ErzeugeKalkulationsBerechner(this._KalkulationsBerechnungsart);
            // The cost is passed as both cost arguments.
            return kalkulationsBerechner.BerechneVk(ek, ek, kalkulation);

        }
    }
}
