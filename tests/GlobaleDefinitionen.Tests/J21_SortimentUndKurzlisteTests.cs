using System;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J21_SortimentUndKurzlisteTests
    {
        [Fact]
        public void J21_Sortimentskennzeichen_stehen_in_Spalten_ueber_ihrer_Bedeutung()
        {
            var text = new SortimentsErmittler().ErstelleSortimentString("A::Aktuell;;aktiv@@B::Basis@@");

            Assert.Equal("      A      B\r\nAktuell  Basis", text);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("   ")]
        public void Leeres_Sortiment_gibt_leeren_Text(string sortiment)
        {
            Assert.Equal(string.Empty, new SortimentsErmittler().ErstelleSortimentString(sortiment));
        }

        [Fact]
        public void Lange_Werte_werden_nicht_gekuerzt_und_Eintraege_ohne_Trenner_werfen()
        {
            var ermittler = new SortimentsErmittler();

            Assert.Equal("Saisonware\r\nSaisonartikel", ermittler.ErstelleSortimentString("Saisonware::Saisonartikel"));
            Assert.Throws<IndexOutOfRangeException>(() => ermittler.ErstelleSortimentString("A@@B::Basis"));
        }
    }
}
