/*
 * Computes key figures that involve the Kalkulation. BerechneEkWertSollbestand and BerechneLug
 * take the same three quantities with the result and one input swapped, so each solves for the
 * value the other takes. It repeats the Aq, Rohertrag and Deckungsbeitrag signatures of
 * IKennzahlenBerechner without inheriting from it.
 */
namespace GlobaleDefinitionen
{
    public interface IKennzahlenBerechnerMitKalkulation
    {
        decimal BerechneAq(decimal umsatz, decimal bestand);

        decimal BerechneAqAnhandWareneinsatz(decimal umsatz, decimal wareneinsatz);

        decimal BerechneEkWertSollbestand(decimal vkIstUmsatz, decimal kalkulation, decimal lug);

        decimal BerechneLug(decimal vkIstUmsatz, decimal kalkulation, decimal ekWertSollbestand);

        decimal BerechneRohertrag(decimal ek, decimal vkIstNetto);

        decimal BerechneRohertragInProzent(decimal rohertrag, decimal vkIstBrutto);

        decimal BerechneDeckungsbeitrag(decimal ekVerkauf, decimal vkIstNetto, decimal ekBestand);

        decimal BerechneDeckungsbeitrag(decimal rohertrag, decimal ekBestand);

        decimal BerechneVkDesGesamtUmsatzes(decimal gesamtUmsatz, decimal vkEinzelWert);
    }



}
