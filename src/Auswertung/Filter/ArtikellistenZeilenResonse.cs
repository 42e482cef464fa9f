/*
 * Pairs an Ergebnis<string> with a row count. The private constructor forces creation through
 * Create, the private setters fix both values afterwards, and AnzahlZeilen defaults to 0.
 */
namespace GlobaleDefinitionen.Auswertung.Filter
{
    public class ArtikellistenZeilenResonse
    {
        private ArtikellistenZeilenResonse()
        {
        }

        public static ArtikellistenZeilenResonse Create(Ergebnis<string> ergebnis, int anzahlZeilen = 0)
        {
            return new ArtikellistenZeilenResonse { Ergebnis = ergebnis, AnzahlZeilen = anzahlZeilen };
        }

        public int AnzahlZeilen { get; private set; }

        public Ergebnis<string> Ergebnis { get; private set; }
    }
}
