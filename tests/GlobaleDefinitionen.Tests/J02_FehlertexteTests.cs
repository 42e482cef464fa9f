using System;
using System.ComponentModel;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J02_FehlertexteTests
    {
        [Fact]
        public void Fehler_eines_Datensatzes_traegt_seinen_deutschen_Text()
        {
            IDataErrorInfo ausfuehrung = new Aaus { aaus_farbe = "ROTX" };

            Assert.Equal("Die Farbe ist zu lang.", ausfuehrung["aaus_farbe"]);
            Assert.Equal(string.Empty, ausfuehrung["aaus_matr"]);
        }

        [Theory]
        [InlineData("spra_spr", "Das Kennzeichen fehlt.")]
        [InlineData("spra_bez", "Die Bezeichnung fehlt.")]
        public void Benannter_Text_von_StaticsResourcen_wird_als_Schluessel_gelesen(string feld, string text)
        {
            var sprache = new Spra();

            Assert.Equal(text, sprache[feld]);
        }

        [Fact]
        public void Ganzer_Datensatz_nennt_alle_Fehler_in_Reihenfolge()
        {
            var sprache = new Spra();

            Assert.Equal("Das Kennzeichen fehlt." + Environment.NewLine + "Die Bezeichnung fehlt.", sprache.Error);
        }

        [Fact]
        public void Fehlertext_mit_Vorsatz_nennt_Filiale_und_Text()
        {
            var fehler = new FiliPruefung().FuehrePruefungenDurch(new Fili { fili_fili = 7, fili_kurz = "Mitte", fili_spr = "D", fili_land = "D" }, "fili_leitwaer");

            Assert.Equal(new[] { "Filiale 7: Die Währung der Filiale fehlt." }, fehler.Fehlermeldungen);
        }
    }
}
