/*
 * Checks the display properties of lookup entries: a search entry shows its code and its name, and
 * a customer search entry shows either the post-office box or the street with house number as its
 * address.
 */
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J03_NachschlageeintraegeTests
    {
        [Fact]
        public void J03_Suchbegriff_zeigt_Kennzeichen_und_Bezeichnung_wie_eine_Auswahlliste()
        {
            var eintrag = new AgesSuche { ages_geschlecht = 2, ages_bez = "Damen" };

            Assert.Equal(2, eintrag.Kennzeichen);
            Assert.Equal("Damen", eintrag.Bezeichnung);
            Assert.Equal("2 Damen", eintrag.Anzeigetext);
        }

        [Theory]
        [InlineData(true, "Postfach 4711")]
        [InlineData(false, "Hauptstr 5")]
        public void Kundensuche_beschriftet_das_Postfach_mit_seinem_Text(bool postfach, string anschrift)
        {
            // All address fields are set, so only istPostfachAdresse decides which text is
            // expected.
            var kunde = new KundSuche { adre_strasse = "Hauptstr", adre_Hausnummer = "5", adre_pofa = "4711", istPostfachAdresse = postfach };

            Assert.Equal(anschrift, kunde.anschrift);
        }
    }
}
