using System;
using ElvoNex.Backend.Basis.Kalkulation;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Eine Lösung zum Berechnen von Kennzahlen.
    /// </summary>
    public class KennzahlenBerechner : IKennzahlenBerechner
    {
        #region Implementierung von IKennzahlenBerechner

        /// <summary>
        /// Berechnet die Artikel-Qualität für den übergebenen Umsatz und Bestand.
        /// </summary>
        /// <param name="umsatz">Die Abbuchung in Stück.</param>
        /// <param name="bestand">Die Anzahl in Stück im Bestand.</param>
        public decimal BerechneAq(decimal umsatz, decimal bestand)
        {
            // The denominator is units sold plus units in stock.
            var wareneinsatz = BerechneWareneinsatz(umsatz, bestand);
            // Sold 30 with 70 in stock gives 30 * 100 / 100 = 30.
            return BerechneAqUeberWareneinsatz(umsatz, wareneinsatz);
        }

        /// <summary>
        /// Berechnet die Drehzahl für den übergebenen Umsatz im Zeitraum zwischen Anfangs- und Endbestand.
        /// </summary>
        /// <param name="umsatz">Die Abbuchung in Stück.</param>
        /// <param name="anfangsbestandZumAuswertungsbeginn">Der Bestand zu Beginn in Stück.</param>
        /// <param name="endbestandZumAuswertungsende">Der Bestand am Ende in Stück.</param>
        public decimal BerechneDrehzahl(decimal umsatz, decimal anfangsbestandZumAuswertungsbeginn, decimal endbestandZumAuswertungsende)
        {
            // The average is taken from opening and closing stock only.
            var durchschnittlicherLagerbestand = BerechneDurchschnittlichenLagerbestand(anfangsbestandZumAuswertungsbeginn, endbestandZumAuswertungsende);
            return BerechneDrehzahl(umsatz, durchschnittlicherLagerbestand);
        }

        /// <summary>
        /// Berechnet die Drehzahl für den übergebenen Umsatz im Zeitraum zur durchschnittlichen Lagermenge.
        /// </summary>
        /// <param name="umsatz">Die Abbuchung in Stück.</param>
        /// <param name="durchschnittlicherLagerbestand">Der durchschnittliche Bestand in Stück.</param>
        public decimal BerechneDrehzahl(decimal umsatz, decimal durchschnittlicherLagerbestand)
        {
            // An average stock of zero gives 0 rather than throwing.
            if(_IstWertGleichNull(durchschnittlicherLagerbestand)) return 0;
            // Rounded to two decimals. 100 sold at an average of 40 gives 2.5.
            return Math.Round(umsatz / durchschnittlicherLagerbestand, 2);
        }
        
        /// <summary>
        /// Berechnet die Rendite im gegebenen Wert.
        /// </summary>
        /// <param name="drehzahl">Die Berechnete Drehzahl.</param>
        /// <param name="rohertrag">Der Rohertrag.</param>
        /// <param name="ekWert">Der EK-Wert.</param>
        public Decimal BerechneRendite(Decimal drehzahl, Decimal rohertrag, Decimal ekWert)
        {
            if(_IstWertGleichNull(ekWert)) return 0;
            // Turnover 4 with gross profit 50 on cost 200 gives 4 * 50 / 200 * 100 = 100.
            return drehzahl * rohertrag / ekWert * 100;
        }

        /// <summary>
        /// Berechnet den durchschnittlichen Lagerbestand. (siehe https://de.wikipedia.org/wiki/Lagerum%C3%BCschlagshäufigkeit#Durchschnittlicher_Lagerbestand)
        /// </summary>
        public decimal BerechneDurchschnittlichenLagerbestand(decimal anfangsbestandZumAuswertungsbeginn, decimal endbestandZumAuswertungsende)
        {
            // Opening 10 and closing 30 give 20.
            return (anfangsbestandZumAuswertungsbeginn + endbestandZumAuswertungsende) / 2;
        }

        /// <summary>
        /// Berechnet die Artikel-Qualität des übergebennen Wareneinsatzes.
        /// </summary>
        /// <param name="umsatz">Der Umsatz in Stück.</param>
        /// <param name="wareneinsatz">Wareneispatz besteht aus Umsatz und Bestand in Stück.</param>
        public decimal BerechneAqUeberWareneinsatz(decimal umsatz, decimal wareneinsatz)
        {
            // A wareneinsatz of zero only happens when sales plus stock come to zero, and then 0
            // is returned.
            if (_IstWertGleichNull(wareneinsatz))
            {
                return 0;
            }
            return (umsatz * 100) / wareneinsatz;
        }

        /// <summary>
        /// Berechnet den Rohertrag.
        /// </summary>
        public decimal BerechneRohertrag(decimal ek, decimal vkIstNetto)
        {
            // Negative when cost exceeds the net price.
            return vkIstNetto - ek;
        }

        /// <summary>
        /// Berechnet den Rohertrag in Prozent zum Vk
        /// </summary>
        public decimal BerechneRohertragInProzent(decimal rohertrag, decimal vk)
        {
            // A zero price returns 0 instead of dividing by zero.
            if (_IstWertGleichNull(vk))
            {
                return 0;
            }
            // Gross profit 25 on a price of 100 gives 25.
            return (rohertrag/vk)*100;
        }

        /// <summary>
        /// Berechnet den Rohertrag in Prozent zum Vk anhand von ek, vkIstNetto und vk.
        /// </summary>
        public decimal BerechneRohertragInProzent(decimal ek, decimal vkIstNetto, decimal vk)
        {
            var rohertrag = this.BerechneRohertrag(ek, vkIstNetto);
            return this.BerechneRohertragInProzent(rohertrag, vk);
        }

        /// <summary>
        /// Berechnet den Deckungsbeitrag.
        /// </summary>
        /// <param name="ekUmsatz">Der Wert der EK für den Umsatz des Artikels.</param>
        /// <param name="vkIstNetto">Der Wert des VK soll-Preises des Artikels.</param>
        /// <param name="ekBestand">Der Wert der EK für den Bestand des Artikels.</param>
        public decimal BerechneDeckungsbeitrag(decimal ekUmsatz, decimal vkIstNetto, decimal ekBestand)
        {
            decimal rohertrag = this.BerechneRohertrag(ekUmsatz, vkIstNetto);
            // Contribution margin is gross profit minus the cost value of stock.
            return this.BerechneDeckungsbeitrag(rohertrag, ekBestand);
        }

        /// <summary>
        /// Berechnet den Deckungsbeitrag.
        /// </summary>
        /// <param name="rohertrag">Der Rohertrag.</param>
        /// <param name="ekBestand">Der Wert der EK für den Bestand des Artikels.</param>
        public decimal BerechneDeckungsbeitrag(decimal rohertrag, decimal ekBestand)
        {
            return rohertrag - ekBestand;
        }

        /// <summary>
        /// Berechnet den Deckungsbeitrag in Prozent.
        /// </summary>
        /// <param name="ekUmsatz">Der Wert der EK für den Umsatz des Artikels.</param>
        /// <param name="vkIstNetto">Der Wert des VK soll-Preises des Artikels.</param>
        /// <param name="ekBestand">Der Wert der EK für den Bestand des Artikels.</param>
        public decimal BerechneDeckungsbeitragProzent(decimal ekUmsatz, decimal vkIstNetto, decimal ekBestand)
        {
            decimal rohertrag = this.BerechneRohertrag(ekUmsatz, vkIstNetto);
            return this.BerechneDeckungsbeitragProzent(rohertrag, ekBestand);
        }

        /// <summary>
        /// Berechnet den Deckungsbeitrag in Prozent.
        /// </summary>
        /// <param name="rohertrag">Der Rohertrag.</param>
        /// <param name="ekBestand">Der Wert der EK für den Bestand des Artikels.</param>
        public decimal BerechneDeckungsbeitragProzent(decimal rohertrag, decimal ekBestand)
        {
            // With a nonzero profit and no positive stock value, the fixed value 9999 stands in
            // for an unbounded percentage. This check must stay ahead of the zero check below.
            if (rohertrag != 0 && ekBestand <= 0)
            {
                return 9999;
            }
            if (ekBestand == 0)
            {
                // Reached only when both profit and stock value are zero.
                return 0;
            }
            // Profit 50 on a stock value of 200 gives 25.
            return (rohertrag / ekBestand) * 100;
        }

        /// <summary>
        /// Berechnet die Profitability. (siehe https://en.wikipedia.org/wiki/Inventory_turnover#Profitability). 
        /// </summary>
        /// <param name="btekwert">Der kalkulierte Bestandswert des EK.</param>
        /// <param name="ekwert">Der kalkulierte Umsatzwert des EK.</param>
        /// <param name="vkwert">Der kalkulierte Umsatzwert des VK.</param>
        public decimal BerechneProfitability(decimal btekwert, decimal ekwert, decimal vkwert)
        {
            // A zero stock value returns 0.
            if(btekwert == 0) return 0;
            // Annualised with 365.25 days and given in percent.
            return (vkwert - ekwert)/btekwert * 365.25M * 100.00M;
        }

        /// <summary>
        /// Berechnet die Turnoverrate. (siehe https://en.wikipedia.org/wiki/Inventory_turnover#Turnover). 
        /// </summary>
        /// <param name="btekwert">Der kalkulierte Bestandswert des EK.</param>
        /// <param name="ekwert">Der kalkulierte Umsatzwert des EK.</param>
        public decimal BerechneTurnoverrate(decimal btekwert, decimal ekwert)
        {
            if(btekwert == 0) return 0;
            // Annualised with 365.25. Cost 10 on a stock value of 100 gives 36.525.
            return ekwert/btekwert * (decimal) 365.25;
        }

        /// <summary>
        /// Berechnet die Lager-Umschlags-Geschwindigkeit.
        /// </summary>
        /// <param name="umsatz">Der Umsatz.</param>
        /// <param name="avgLagerbestand">Der durchschnittliche Bestand für den Umsatz im Auswertungszeitraum.</param>
        /// <param name="anzahlTageAuswertungszeitraum">Die Anzahl an Tagen im Auswertungszeitraum.</param>
        public decimal BerechneLagerUmschlagsGeschwindigkeit(decimal umsatz, decimal avgLagerbestand, int anzahlTageAuswertungszeitraum)
        {
            // Either zero divisor returns 0.
            if(avgLagerbestand == 0 || anzahlTageAuswertungszeitraum == 0) return 0;
            // Annualised with 365 days, unlike the 365.25 used above. Sales 30 on stock 10 over 30
            // days gives 36.5.
            return umsatz/avgLagerbestand/anzahlTageAuswertungszeitraum*365;
        }

        /// <summary>
        /// Berechnet die Lager-Umschlags-Geschwindigkeit.
        /// </summary>
        /// <param name="umsatz">Der Umsatz.</param>
        /// <param name="anfangsbestandZumAuswertungsbeginn">Der Bestand am Auswertungsbeginn.</param>
        /// <param name="endbestandZumAuswertungsende">Der Bestand am Ende des Auswertungszeitraums.</param>
        /// <param name="anzahlTageAuswertungszeitraum">Die Anzahl an Tagen im Auswertungszeitraum.</param>
        public decimal BerechneLagerUmschlagsGeschwindigkeit(decimal umsatz, decimal anfangsbestandZumAuswertungsbeginn, decimal endbestandZumAuswertungsende, int anzahlTageAuswertungszeitraum)
        {
            var durchschnittlicherBestand = this.BerechneDurchschnittlichenLagerbestand(anfangsbestandZumAuswertungsbeginn, endbestandZumAuswertungsende);
            return this.BerechneLagerUmschlagsGeschwindigkeit(umsatz, durchschnittlicherBestand, anzahlTageAuswertungszeitraum);
        }

        /// <summary>
        /// Berechnet die Rentabilitätskennzahl.
        /// </summary>
        public decimal BerechneRentabilitaetskennziffer(decimal lagerUmschlagGeschwindichkeit, decimal umsatzVkIstNetto, decimal umsatzEkNetto)
        {
            var aufschlagskalkulationNetto = this._BerechneAufschlagskalkulationNetto(umsatzVkIstNetto, umsatzEkNetto);
            // The product of turnover rate and net markup percent.
            return lagerUmschlagGeschwindichkeit*aufschlagskalkulationNetto;
        }

        private decimal _BerechneAufschlagskalkulationNetto(decimal umsatzVkIstNetto, decimal umsatzEkNetto)
        {
            // Uses the net markup formula in every case, whatever calculation mode is configured.
            return umsatzEkNetto!=0?((umsatzVkIstNetto/umsatzEkNetto)-1)*100:0;
        }

        /// <summary>
        /// Berechnet den Profit-Wert.
        /// </summary>
        /// <param name="vkIstNetto">Der Netto-Wert des VK soll-Preises.</param>
        /// <param name="ekNetto">Der Netto-Wert des EK-Preises.</param>
        public decimal BerechneProfitValue(decimal vkIstNetto, decimal ekNetto)
        {
            return vkIstNetto - ekNetto;
        }
        
        /// <summary>
        /// Berechnet den Profit in Prozent Brutto.
        /// </summary>
        /// <param name="vkIstBrutto">Der Brutto-Wert des VK soll-Preises.</param>
        /// <param name="ekNetto">Der Netto-Wert des EK-Preises.</param>
        public decimal BerechneProfit(decimal vkIstNetto, decimal vkIstBrutto, decimal ekNetto, bool rohgewinnInProzentVomVkNetto)
        {
            // The flag decides only the divisor. The profit itself is always net price minus net
            // cost.
            var verkaufspreis = rohgewinnInProzentVomVkNetto ? vkIstNetto : vkIstBrutto;
            if (verkaufspreis == 0)
            {
                return 0;
            }
            var profitValue = this.BerechneProfitValue(vkIstNetto, ekNetto);
            // Net price 100, cost 60 and a gross divisor of 119 give about 33.61.
            return (profitValue/verkaufspreis)*100.00M;
        }

        /// <summary>
        /// Berechnet den VK in Prozent des Gesamtumsatzes.
        /// </summary>
        /// <param name="gesamtUmsatz">Der Gesamtumsatz.</param>
        /// <param name="vkEinzelWert">Der VK-Wert für den berechnet werden soll.</param>
        public decimal BerechneVkDesGesamtUmsatzes(decimal gesamtUmsatz, decimal vkEinzelWert)
        {
            // A zero total returns 0.
            if(gesamtUmsatz == 0) return 0.0M;

            return vkEinzelWert/gesamtUmsatz*100;
        }

        /// <summary>
        /// Berechnet die Retourenquote.
        /// </summary>
        public decimal BerechneRetourenquote(decimal verkaufsMenge, decimal retourenMenge)
        {
            // Zero or negative sales or returns give 0.
            if(verkaufsMenge <= 0 || retourenMenge <= 0) return 0;

            // 5 returns on 200 sold gives 2.5.
            return Math.Round((retourenMenge/verkaufsMenge)*100, 2);
        }
        public decimal BerechneWareneinsatz(decimal umsatzmenge, decimal bestandsmenge)
        {
            // Used as the denominator of the Aq ratio.
            return bestandsmenge + umsatzmenge;
        }

        public decimal BerechneAnteilAnGesamtMenge(int gesamtMenge, int menge)
        {
            if (gesamtMenge == 0)
            {
                return 0;
            }
            // Dividing as decimal avoids integer truncation. 1 of 3 gives 33.33…
            return decimal.Divide(menge, gesamtMenge) * 100;
        }
        #endregion

        private bool _IstWertGleichNull(decimal wert)
        {
            return wert == 0;
        }
    }
}
