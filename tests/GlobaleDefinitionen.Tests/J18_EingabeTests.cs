/*
 * Tests how input is split into article entries, receipt numbers, barcodes and postal code
 * filters. ArtikelEingabeBearbeiter splits "quantity*article+size" and builds the string again.
 * BonEingabeBearbeiter reads four dot-separated numbers. IposBarcode splits a twelve-digit code
 * into parts, and PlzSuchfilterAnpasser turns a from/to pair into two criteria on adre_plz.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Stammdaten;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J18_EingabeTests
    {
        [Fact]
        public void J18_Artikeleingabe_Bonnummer_Barcode_und_falsche_Eingabe()
        {
            var artikel = new ArtikelEingabeBearbeiter();
            artikel.ZerlegeArtikelEingabe("3*4711+38");
            var bon = new BonEingabeBearbeiter();
            bon.ZerlegeEingabe("12.3.4.567");
            // The asserts expect this code to split into Mandant 1, KeyAgru 4711, KeyAaus 1 and
            // PosRef 3.
            var barcode = new IposBarcode("010047110103");
            var falsch = new IposBarcode();

            Assert.Equal(3, artikel.Menge);
            Assert.Equal("4711", artikel.Artikelnummer);
            Assert.Equal("38", artikel.Groesse);
            Assert.Equal("3*4711+38", artikel.ErstelleArtikelEingabeString());
            Assert.Equal(new[] { 12, 3, 4, 567 }, new[] { bon.Filiale, bon.Kasse, bon.Kassenstart, bon.Bon });
            Assert.True(barcode.IstGueltig());
            Assert.Equal(new[] { 1, 4711, 1, 3 }, new[] { barcode.Mandant, barcode.KeyAgru, barcode.KeyAaus, barcode.PosRef });
            Assert.Equal("010047110103", barcode.ErstelleBarcode());
            // A letter among the digits makes ZerlegeSuchtext fail and leaves the parts at 0, and
            // a barcode that was not parsed builds an empty string.
            Assert.False(falsch.ZerlegeSuchtext("01004711x103"));
            Assert.Equal(0, falsch.KeyAgru);
            Assert.Equal(string.Empty, falsch.ErstelleBarcode());
        }

        [Theory]
        [InlineData("3*47-11#A+38", 3, "4711", "38", "3*4711+38")]
        [InlineData("4711+", 1, "4711", "", "1*4711")]
        [InlineData("x*4711", 1, "4711", "", "1*4711")]
        [InlineData("0*4711+40+42", 1, "4711", "40+42", "1*4711+40+42")]
        [InlineData("", 1, "", "", "")]
        public void Artikeleingabe_wird_zerlegt_und_wieder_gebaut(string eingabe, int menge, string artikelnummer, string groesse, string gebaut)
        {
            var artikel = new ArtikelEingabeBearbeiter();

            artikel.ZerlegeArtikelEingabe(eingabe);

            Assert.Equal(menge, artikel.Menge);
            Assert.Equal(artikelnummer, artikel.Artikelnummer);
            Assert.Equal(groesse, artikel.Groesse);
            Assert.Equal(gebaut, artikel.ErstelleArtikelEingabeString());
        }

        [Fact]
        public void Eine_neue_Eingabe_beginnt_bei_den_Vorgaben()
        {
            var artikel = new ArtikelEingabeBearbeiter { DefaultMenge = 2 };
            artikel.ZerlegeArtikelEingabe("3*4711#A+38");
            Assert.Equal("A", artikel.Ausfuehrung);

            // Parsing again clears the size and the variant, and the quantity falls back to
            // DefaultMenge when none is given.
            artikel.ZerlegeArtikelEingabe("4712");

            Assert.Equal(2, artikel.Menge);
            Assert.Equal(string.Empty, artikel.Groesse);
            Assert.Equal(string.Empty, artikel.Ausfuehrung);
            // NurArtikelNrAnzeigen leaves the quantity out of the rebuilt string.
            artikel.NurArtikelNrAnzeigen = true;
            Assert.Equal("4712", artikel.ErstelleArtikelEingabeString());
        }

        [Theory]
        [InlineData("0047110103", true, 1)]
        [InlineData(" 010047110103\r\n", true, 1)]
        [InlineData("020047110103", false, 2)]
        [InlineData("01004711010", false, 0)]
        public void Barcode_ohne_Mandant_wird_ergaenzt_und_nur_Mandant_1_gilt(string text, bool gueltig, int mandant)
        {
            var barcode = new IposBarcode();

            Assert.Equal(gueltig, barcode.ZerlegeSuchtext(text));
            Assert.Equal(mandant, barcode.Mandant);
        }

        [Theory]
        [InlineData("12", 12, 0, 0, 0)]
        [InlineData("12.300.x", 12, 0, 0, 0)]
        [InlineData("12.3.4.567.8", 12, 3, 4, 567)]
        public void Bonnummer_mit_fehlenden_oder_falschen_Teilen_liest_null(string text, int filiale, int kasse, int kassenstart, int bon)
        {
            var bearbeiter = new BonEingabeBearbeiter { Bon = 99 };

            bearbeiter.ZerlegeEingabe(text);

            Assert.Equal(new[] { filiale, kasse, kassenstart, bon }, new[] { bearbeiter.Filiale, bearbeiter.Kasse, bearbeiter.Kassenstart, bearbeiter.Bon });
        }

        [Theory]
        [InlineData(false, "123", "124", "12300", "12499", false)]
        [InlineData(false, "5", "4", "50000", "49999", true)]
        [InlineData(false, " A-1 ", "B", "A-1", "B", false)]
        [InlineData(true, "1234AB", "1299 ZZ", "1234 AB", "1299 ZZ", false)]
        public void Postleitzahlfilter_von_bis(bool istAca, string von, string bis, string filterVon, string filterBis, bool fehler)
        {
            var filter = new List<Filterkriterium>();

            var ergebnis = new PlzSuchfilterAnpasser().ErstelleFilter(filter, istAca, von, bis);

            Assert.Equal(fehler, ergebnis.HatFehler());
            Assert.Equal(new[] { filterVon, filterBis }, filter.Select(f => (string)f.Wert));
            Assert.All(filter, f => Assert.Equal("adre_plz", f.Tabellenfeld));
            Assert.Equal(new[] { Operator.GroesserGleich, Operator.KleinerGleich }, filter.Select(f => f.Operator));
        }
    }
}
