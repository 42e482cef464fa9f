using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Lösung zum Berechnen von Kennzahlen, bei Bedarf auch unter Mithilfe des <see cref="IKalkulationsBerechner"/>
    /// </summary>
    public class KennzahlenBerechnerMitKalkulation : IKennzahlenBerechnerMitKalkulation
    {
        private IKalkulationsBerechner _KalkulationsBerechner;
        private readonly KennzahlenBerechner _KennzahlenBerechner;

        public KennzahlenBerechnerMitKalkulation(IKalkulationsBerechner kalkulationsBerechner)
        {
            // This constructor takes the calculator from the caller, so no option is read.
            _KalkulationsBerechner = kalkulationsBerechner;
            _KennzahlenBerechner = new KennzahlenBerechner();
        }

        #region Implementierung von IKennzahlenBerechnerMitKalkulation

        /// <summary>
        /// Berechnet die Artikel-Qualität für den übergebenen Umsatz und Bestand.
        /// </summary>
        /// <param name="umsatz">Die Abbuchung in Stück.</param>
        /// <param name="bestand">Die Anzahl in Stück im Bestand.</param>
        public decimal BerechneAq(decimal umsatz, decimal bestand)
        {
            return _KennzahlenBerechner.BerechneAq(umsatz, bestand);
        }

        /// <summary>
        /// Berechnet die Artikel-Qualität des übergebennen Wareneinsatzes.
        /// </summary>
        /// <param name="umsatz">Der Umsatz in Stück.</param>
        /// <param name="wareneinsatz">Wareneispatz besteht aus Umsatz und Bestand in Stück.</param>
        public decimal BerechneAqAnhandWareneinsatz(decimal umsatz, decimal wareneinsatz)
        {
            return _KennzahlenBerechner.BerechneAqUeberWareneinsatz(umsatz, wareneinsatz);
        }

        /// <summary>
        /// Berechnet den EK-Wert des Sollbestands für einen übergebenen Istumsatz vk, Kalkulations-Zahl (Aufschlag, Spanne, Faktor) und Lagerumsatzgeschwindigkeit lug.
        /// </summary>
        /// <param name="vkIstUmsatz">Der Umsatz des VK soll-Wert.</param>
        /// <param name="kalkulation">Die Kalkulations-Zahl (Aufschlag, Spanne, Faktor).</param>
        /// <param name="lug">Die Lagerumsatzgeschwindigkeit (naive LUG-Fassung! ohne die UL/lager-Varianten).</param>
        public decimal BerechneEkWertSollbestand(decimal vkIstUmsatz, decimal kalkulation, decimal lug)
        {
            // Returns 0 if either input is zero. The stock value is sales divided by turnover and
            // by the price-to-cost factor.
            if(this._IstWertGleichNull(kalkulation) || this._IstWertGleichNull(lug))
                return 0;
            // For markup, a zero rate yields factor 0, but the guard above has already returned.
            var kalkulationsFaktor = this._KalkulationsBerechner.BerechneKalkulationsFaktor(kalkulation);
            // Price sales 1000, turnover 4 and factor 1.25 give a stock value of 200.
            return vkIstUmsatz / lug / kalkulationsFaktor; // <- Das 'ekWertSollbestand' ist hier das Ergebnis unserer Berechnung! (auflösen der lug-Formel nach EK-Wert des Lagers)
        }

        /// <summary>
        /// Berechnet die Lagerumsatzgeschwindigkeit lug (naive LUG-Fassung! ohne die UL/lager-Varianten etc.) für einen übergebenen Istumsatz vk, Kalkulations-Zahl (Aufschlag, Spanne, Faktor) und EK-Wert Sollbestand.
        /// </summary>
        /// <param name="vkIstUmsatz">Der Umsatz des VK soll-Werts.</param>
        /// <param name="kalkulation">Die Kalkulations-Zahl (Aufschlag, Spanne, Faktor).</param>
        /// <param name="ekWertSollbestand">Der Wert der EK für den Sollbestand.</param>
        [Obsolete("Die Berechnung der Lagerumsatzgeschwindigkeit muss diskutiert werden.", true)]
        public decimal BerechneLug(decimal vkIstUmsatz, decimal kalkulation, decimal ekWertSollbestand)
        {
            // The same zero guards apply as in the stock value calculation.
            if(this._IstWertGleichNull(kalkulation) || this._IstWertGleichNull(ekWertSollbestand))
                return 0;
            decimal kalkulationsFaktor = this._KalkulationsBerechner.BerechneKalkulationsFaktor(kalkulation);
            return vkIstUmsatz / (ekWertSollbestand * kalkulationsFaktor); // <- Das 'lug' ist hier das Ergebnis unserer Berechnung! (auflösen der ekWertSollbestand-Formel nach LUG)
        }

        /// <summary>
        /// Berechnet den Rohertrag.
        /// </summary>
        public decimal BerechneRohertrag(decimal ek, decimal vkIstNetto)
        {
            return this._KennzahlenBerechner.BerechneRohertrag(ek, vkIstNetto);
        }

        /// <summary>
        /// Berechnet den Rohertrag in Prozent zum Vk
        /// </summary>
        public decimal BerechneRohertragInProzent(decimal rohertrag, decimal vkIstBrutto)
        {
            return this._KennzahlenBerechner.BerechneRohertragInProzent(rohertrag, vkIstBrutto);
        }

        /// <summary>
        /// Berechnet den Deckungsbeitrag.
        /// </summary>
        /// <param name="ekVerkauf">Der Wert der EK für den Umsatz des Artikels.</param>
        /// <param name="vkIstNetto">Der Wert des VK soll-Preises des Artikels.</param>
        /// <param name="ekBestand">Der Wert der EK für den Bestand des Artikels.</param>
        public decimal BerechneDeckungsbeitrag(decimal ekVerkauf, decimal vkIstNetto, decimal ekBestand)
        {
            return this._KennzahlenBerechner.BerechneDeckungsbeitrag(ekVerkauf, vkIstNetto, ekBestand);
        }

        /// <summary>
        /// Berechnet den Deckungsbeitrag.
        /// </summary>
        /// <param name="rohertrag">Der Rohertrag.</param>
        /// <param name="ekBestand">Der Wert der EK für den Bestand des Artikels.</param>
        public decimal BerechneDeckungsbeitrag(decimal rohertrag, decimal ekBestand)
        {
            return this._KennzahlenBerechner.BerechneDeckungsbeitrag(rohertrag, ekBestand);
        }

        /// <summary>
        /// Berechnet den VK in Prozent des Gesamtumsatzes.
        /// </summary>
        /// <param name="gesamtUmsatz">Der Gesamtumsatz.</param>
        /// <param name="vkEinzelWert">Der VK-Wert für den berechnet werden soll.</param>
        public decimal BerechneVkDesGesamtUmsatzes(decimal gesamtUmsatz, decimal vkEinzelWert)
        {
            return this._KennzahlenBerechner.BerechneVkDesGesamtUmsatzes(gesamtUmsatz, vkEinzelWert);
        }

        #endregion



        /// <summary>
        /// Der Konstruktor stellt die Lösung zur Verfügung mit der basierend auf den Einstellungen der Quabetec.db
        /// der Kalkulationsberechner erstellt wird.
        /// </summary>
        public KennzahlenBerechnerMitKalkulation(ServerParameter serverParameter, IOptiService optiService)
        {
            // The constructor can block for up to two minutes and throws if option 26 holds an
            // invalid value.
            _KalkulationsBerechner = new KalkulationsBerechnerFabrik(serverParameter, optiService).ErzeugeKalkulationsBerechner();
            _KennzahlenBerechner = new KennzahlenBerechner();
        }

        private bool _IstWertGleichNull(decimal wert)
        {
            return wert == 0;
        }
    }
}
