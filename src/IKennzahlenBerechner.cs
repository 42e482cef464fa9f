/*
 * Computes retail key figures such as Aq, Drehzahl, Rendite, Rohertrag, Deckungsbeitrag,
 * Lagerumschlagsgeschwindigkeit, Retourenquote and Wareneinsatz from umsatz, bestand, ek and vk
 * values. Several figures come as overload pairs: one takes raw inputs and the other an
 * intermediate that another member already computed. For example, BerechneDrehzahl takes either
 * the start and end stock or the average stock that BerechneDurchschnittlichenLagerbestand derives
 * from those two values.
 */
namespace GlobaleDefinitionen
{
    public interface IKennzahlenBerechner
    {
        decimal BerechneAq(decimal umsatz, decimal bestand);

        decimal BerechneDrehzahl(decimal umsatz, decimal anfangsbestandZumAuswertungsbeginn, decimal endbestandZumAuswertungsende);

        decimal BerechneDrehzahl(decimal umsatz, decimal durchschnittlicherLagerbestand);

        decimal BerechneRendite(decimal drehzahl, decimal rohertrag, decimal ekWert);

        decimal BerechneDurchschnittlichenLagerbestand(decimal anfangsbestandZumAuswertungsbeginn, decimal endbestandZumAuswertungsende);
           
        decimal BerechneAqUeberWareneinsatz(decimal umsatz, decimal wareneinsatz);

        decimal BerechneRohertragInProzent(decimal rohertrag, decimal vkIstBrutto);

        /// <summary>
        /// This overload takes ek with both the net and the brutto Vk, instead of a rohertrag
        /// already produced by BerechneRohertrag.
        /// </summary>
        decimal BerechneRohertragInProzent(decimal ek, decimal vkIstNetto, decimal vkIstBrutto);

        decimal BerechneDeckungsbeitrag(decimal ekUmsatz, decimal vkIstNetto, decimal ekBestand);

        /// <summary>
        /// This overload takes a precomputed rohertrag, replacing the ekUmsatz and vkIstNetto
        /// inputs of the overload above.
        /// </summary>
        decimal BerechneDeckungsbeitrag(decimal rohertrag, decimal ekBestand);

        decimal BerechneDeckungsbeitragProzent(decimal ekUmsatz, decimal vkIstNetto, decimal ekBestand);

        decimal BerechneDeckungsbeitragProzent(decimal rohertrag, decimal ekBestand);

        decimal BerechneRohertrag(decimal ek, decimal vkIstNetto);

        decimal BerechneProfitability(decimal btekwert, decimal ekwert, decimal vkwert);

        /// <summary>
        /// anzahlTageAuswertungszeitraum is an int day count; the overload below takes the start
        /// and end stock in place of the average.
        /// </summary>
        decimal BerechneLagerUmschlagsGeschwindigkeit(decimal umsatz, decimal avgLagerbestand, int anzahlTageAuswertungszeitraum);

        decimal BerechneLagerUmschlagsGeschwindigkeit(decimal umsatz, decimal anfangsbestandZumAuswertungsbeginn, decimal endbestandZumAuswertungsende, int anzahlTageAuswertungszeitraum);

        decimal BerechneTurnoverrate(decimal btekwert, decimal ekwert);

        decimal BerechneProfitValue(decimal vkIstNetto, decimal ekNetto);

        decimal BerechneProfit(decimal vkIstNetto, decimal vkIstBrutto, decimal ekNetto, bool rohgewinnInProzentVomVkNetto);

        decimal BerechneVkDesGesamtUmsatzes(decimal gesamtUmsatz, decimal vkEinzelWert);

        decimal BerechneRetourenquote(decimal verkaufsMenge, decimal retourenMenge);

        decimal BerechneWareneinsatz(decimal umsatzmenge, decimal bestandsmenge);

        /// <summary>
        /// Unlike the other members, it takes int counts, and it returns the share as a decimal.
        /// </summary>
        decimal BerechneAnteilAnGesamtMenge(int gesamtMenge, int menge);

        decimal BerechneRentabilitaetskennziffer(
            decimal lagerUmschlagGeschwindichkeit,
            decimal umsatzVkIstNetto,
            decimal umsatzEkNetto);
    }
}
