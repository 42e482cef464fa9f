/*
 * Tests the string keys for a size range together with a size. ErstelleGroessengangGroesseString
 * and ErstelleString join the parts into one string, and ZerlegeEingabe splits it again. The
 * asserts show "@@@" as the separator; the plain key has two parts and the stock key six. Null
 * parts come back as empty strings, and a wrong number of parts or null input throws.
 */
using System;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J17_GroessengangTests
    {
        [Fact]
        public void J17_Groessengang_und_Groesse_gebaut_und_zerlegt_geben_dieselben_Teile()
        {
            var bearbeiter = new GroessengangGroesseBearbeiter();
            var bestandBearbeiter = new GroessengangGroesseBestandBearbeiter();
            var bestand = new GroessengangBestandBearbeiterErgebnis
            {
                grga = "M", groesse = "38", keyAaus = "1", keyAgru = "4711", keyFiliAbg = "3", keyFiliUms = "4"
            };

            var ergebnis = bearbeiter.ZerlegeEingabe(bearbeiter.ErstelleGroessengangGroesseString("M", "38"));
            var bestandErgebnis = bestandBearbeiter.ZerlegeEingabe(bestandBearbeiter.ErstelleString(bestand));

            Assert.Equal("M", ergebnis.grga);
            Assert.Equal("38", ergebnis.groesse);
            // The whole result compares equal to the input, so all six parts survive the round
            // trip.
            Assert.Equal(bestand, bestandErgebnis);
            Assert.Equal("M", bestandErgebnis.grga);
            Assert.Equal("38", bestandErgebnis.groesse);
        }

        [Fact]
        public void Fehlende_Teile_kommen_leer_zurueck()
        {
            var bearbeiter = new GroessengangGroesseBearbeiter();
            var bestandBearbeiter = new GroessengangGroesseBestandBearbeiter();

            var ergebnis = bearbeiter.ZerlegeEingabe(bearbeiter.ErstelleGroessengangGroesseString(null, "38"));
            var bestandErgebnis = bestandBearbeiter.ZerlegeEingabe(bestandBearbeiter.ErstelleString(new GroessengangBestandBearbeiterErgebnis { groesse = "38" }));

            Assert.Equal(string.Empty, ergebnis.grga);
            Assert.Equal(string.Empty, bestandErgebnis.keyFiliUms);
            Assert.Equal("38", bestandErgebnis.groesse);
            // "M@@@38" has only two parts, yet the stock splitter accepts it and leaves the
            // remaining keys empty.
            Assert.Equal(string.Empty, bestandBearbeiter.ZerlegeEingabe("M@@@38").keyAaus);
        }

        [Theory]
        [InlineData("M38")]
        [InlineData("M@@@38@@@40")]
        public void Groessengang_ohne_oder_mit_mehreren_Groessen_wird_abgelehnt(string eingabe)
        {
            Assert.Throws<ArgumentException>(() => new GroessengangGroesseBearbeiter().ZerlegeEingabe(eingabe));
        }

        [Theory]
        [InlineData("M38")]
        [InlineData("M@@@38@@@1@@@4711@@@3@@@4@@@5")]
        public void Bestandsschluessel_mit_zu_wenigen_oder_zu_vielen_Teilen_wird_abgelehnt(string eingabe)
        {
            Assert.Throws<ArgumentException>(() => new GroessengangGroesseBestandBearbeiter().ZerlegeEingabe(eingabe));
        }

        [Fact]
        public void Ohne_Eingabe_wirft_das_Zerlegen()
        {
            Assert.Throws<ArgumentNullException>(() => new GroessengangGroesseBearbeiter().ZerlegeEingabe(null));
            Assert.Throws<ArgumentNullException>(() => new GroessengangGroesseBestandBearbeiter().ZerlegeEingabe(null));
        }
    }
}
