/*
 * Checks that validation messages come out as German texts: per field through a record's
 * IDataErrorInfo indexer, and as a list from a branch check, where each message is prefixed with
 * the branch number.
 */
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
            // A field without an error is expected to give an empty string, not null.
            Assert.Equal(string.Empty, ausfuehrung["aaus_matr"]);
        }

        [Fact]
        public void Fehlertext_mit_Vorsatz_nennt_Filiale_und_Text()
        {
            var fehler = new FiliPruefung().FuehrePruefungenDurch(new Fili { fili_fili = 7, fili_kurz = "Mitte", fili_spr = "D", fili_land = "D" }, "fili_leitwaer");

            Assert.Equal(new[] { "Filiale 7: Die Währung der Filiale fehlt." }, fehler.Fehlermeldungen);
        }
    }
}
