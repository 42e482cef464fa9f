/*
 * Checks the key figures calculated from given numbers: turnover, gross profit, contribution
 * margin and return rate, together with a target stock value that uses the calculation from option
 * 26. Whenever a divisor is zero, the result is expected to be 0, or a cap, instead of an
 * exception.
 */
using GlobaleDefinitionen;
using Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J10_KennzahlenTests
    {
        [Fact]
        public void J10_Umschlag_und_Rohertrag_aus_gegebenen_Zahlen()
        {
            var berechner = new KennzahlenBerechner();

            Assert.Equal(36.525m, berechner.BerechneTurnoverrate(100, 10));
            // Traced: the average of the stock values 30 and 50 is 40, and 100 / 40 gives 2.5.
            Assert.Equal(2.5m, berechner.BerechneDrehzahl(100, 30, 50));
            // 100 less 60 is 40.
            Assert.Equal(40m, berechner.BerechneRohertrag(60, 100));
            Assert.Equal(40m, berechner.BerechneRohertragInProzent(40, 100));
            // 50 out of 200 is 25 percent.
            Assert.Equal(25m, berechner.BerechneDeckungsbeitragProzent(50, 200));
        }

        [Fact]
        public void Sollbestand_mit_der_Kalkulation_aus_Option_26()
        {
            var optionen = new OptiImplementation(new Opti { opti_option = 26, opti_wert = "1" });

            var berechner = new KennzahlenBerechnerMitKalkulation(new ServerParameter(), optionen);

            // Sales 1000 at a markup of 25 (factor 1.25) turned 4 times: stock at cost 200.
            Assert.Equal(200m, berechner.BerechneEkWertSollbestand(1000, 25, 4));
            // A turnover of 0 gives 0 instead of dividing by it.
            Assert.Equal(0m, berechner.BerechneEkWertSollbestand(1000, 25, 0));
        }

        [Fact]
        public void Nullteiler_ergeben_null()
        {
            var berechner = new KennzahlenBerechner();

            Assert.Equal(0m, berechner.BerechneTurnoverrate(0, 10));
            // Drehzahl is also called here with only two values.
            Assert.Equal(0m, berechner.BerechneDrehzahl(100, 0));
            Assert.Equal(0m, berechner.BerechneRohertragInProzent(40, 0));
            Assert.Equal(0m, berechner.BerechneLagerUmschlagsGeschwindigkeit(30, 0, 30));
            Assert.Equal(0m, berechner.BerechneVkDesGesamtUmsatzes(0, 10));
            Assert.Equal(0m, berechner.BerechneAnteilAnGesamtMenge(0, 1));
        }

        [Theory]
        [InlineData(50, 0, 9999)]
        [InlineData(0, 0, 0)]
        public void Deckungsbeitrag_in_Prozent_ohne_Bestandswert(decimal rohertrag, decimal ekBestand, decimal prozent)
        {
            Assert.Equal(prozent, new KennzahlenBerechner().BerechneDeckungsbeitragProzent(rohertrag, ekBestand));
        }

        [Theory]
        [InlineData(200, 5, 2.5)]
        [InlineData(0, 5, 0)]
        [InlineData(200, 0, 0)]
        public void Retourenquote(decimal verkauft, decimal retour, decimal quote)
        {
            Assert.Equal(quote, new KennzahlenBerechner().BerechneRetourenquote(verkauft, retour));
        }
    }
}
