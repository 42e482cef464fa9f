/*
 * Tests two reporting helpers and the equality of short-list rows. SortimentsErmittler turns
 * entries separated by "@@", each written as "code::description", into a code line and a
 * description line. Each value is right-aligned to seven characters, and longer values are not
 * cut. BLKurzSummenErsteller sums the quantity and value fields of short-list positions, plus each
 * configured extra value, into one row marked IstSumme. Row equality compares fields, the sum
 * flag, TerminTreue and the extra values, and results compare by list content.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ElvoNex.Datenzugriff.Auswertung;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J21_SortimentUndKurzlisteTests
    {
        /// <summary>
        /// Key and sales value are fixed. The tests vary the stock and one extra value that is
        /// stored under "Marge" through the indexer.
        /// </summary>
        private static BLKurzPosition _Position(int bestand, string wert)
        {
            var position = new BLKurzPosition { agru_key_agru = 4711, agru_anr = "4711", BestandMenge = bestand, UmsatzVk = 99.5m };
            position["Marge"] = wert;
            return position;
        }

        [Fact]
        public void J21_Sortimentskennzeichen_und_Kurzliste_mit_Summenzeile()
        {
            var text = new SortimentsErmittler().ErstelleSortimentString("A::Aktuell;;aktiv@@B::Basis@@");
            var positionen = new ObservableCollection<BLKurzPosition> { _Position(3, "1.5"), _Position(4, "2") };
            positionen[0].BestandVk = 150m;
            positionen[0].UmsatzMenge = 2;
            positionen[1].BestandVk = 80m;
            positionen[1].UmsatzMenge = 5;
            positionen[1].UmsatzVk = 10.25m;
            var konfig = new List<BLKurzKonfig> { new BLKurzKonfig { Key = "Marge", Label = "Marge", HatLabel = true } };

            // 3+4=7, 150+80=230, 2+5=7 and 99.5+10.25=109.75. The configured "Marge" values "1.5"
            // and "2" add up to "3.5". The input rows keep their values.
            var summe = new BLKurzSummenErsteller().ErstelleSummen(positionen, konfig);
            // An empty list gives a row of zeros instead of null.
            var keineSumme = new BLKurzSummenErsteller().ErstelleSummen(new ObservableCollection<BLKurzPosition>(), konfig);

            // The ";;aktiv" suffix does not appear in the output, and the trailing "@@" adds no
            // column. Both columns are seven characters wide with no separator.
            Assert.Equal("      A      B\r\nAktuell  Basis", text);
            Assert.True(summe.IstSumme);
            Assert.Equal(new object[] { 7, 230m, 7, 109.75m, "3.5" }, new object[] { summe.BestandMenge, summe.BestandVk, summe.UmsatzMenge, summe.UmsatzVk, summe["Marge"] });
            Assert.Equal(new object[] { 0, 0m, 0, 0m }, new object[] { keineSumme.BestandMenge, keineSumme.BestandVk, keineSumme.UmsatzMenge, keineSumme.UmsatzVk });
            Assert.Equal(3, positionen[0].BestandMenge);
            // ObservableCollection and List with equal rows compare equal, so the lists are
            // compared by content, not by collection type.
            Assert.Equal(new BLKurzErgebnis { Konfig = konfig, Liste = new ObservableCollection<BLKurzPosition> { _Position(3, "1,5"), _Position(4, "2") }, ListeFuerDruck = new List<BLD>(), Listentyp = "BL" },
                         new BLKurzErgebnis { Konfig = konfig, Liste = new List<BLKurzPosition> { _Position(3, "1,5"), _Position(4, "2") }, ListeFuerDruck = new List<BLD>(), Listentyp = "BL" });
        }

        [Theory]
        [InlineData(null)]
        public void Leeres_Sortiment_gibt_leeren_Text(string sortiment)
        {
            // A null assortment gives an empty text.
            Assert.Equal(string.Empty, new SortimentsErmittler().ErstelleSortimentString(sortiment));
        }

        [Fact]
        public void Lange_Werte_werden_nicht_gekuerzt_und_Eintraege_ohne_Trenner_werfen()
        {
            var ermittler = new SortimentsErmittler();

            Assert.Equal("Saisonware\r\nSaisonartikel", ermittler.ErstelleSortimentString("Saisonware::Saisonartikel"));
            // "A" has no "::", so reading the description part throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => ermittler.ErstelleSortimentString("A@@B::Basis"));
        }
    
        [Fact]
        public void Kurzlistenzeilen_gleichen_sich_nur_mit_gleichen_Werten_und_Summenkennzeichen()
        {
            var summenzeile = _Position(3, "1,5");
            summenzeile.IstSumme = true;
            var ohneTermintreue = _Position(3, "1,5");
            var mitTermintreue = _Position(3, "1,5");
            // An unset TerminTreue and 0 are not equal.
            mitTermintreue.TerminTreue = 0m;

            Assert.Equal(_Position(3, "1,5"), _Position(3, "1,5"));
            Assert.NotEqual(_Position(3, "1,5"), _Position(3, "2"));
            Assert.NotEqual(_Position(3, "1,5"), summenzeile);
            Assert.NotEqual(ohneTermintreue, mitTermintreue);
        }

        [Fact]
        public void Zusatzwerte_vergleichen_alle_Schluessel_beider_Zeilen()
        {
            var mehr = _Position(3, "1,5");
            mehr["Rabatt"] = "7";

            // An extra key on one side makes the rows unequal in both directions. Null values
            // under the same key on both sides compare equal.
            Assert.False(_Position(3, "1,5").Equals(mehr));
            Assert.False(mehr.Equals(_Position(3, "1,5")));
            Assert.Equal(_Position(3, null), _Position(3, null));
        }
    }
}
