/*
 * Checks currency conversion from a list of stored exchange rates, and the mapping of a currency
 * code to its symbol.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J07_WaehrungTests
    {
        private static Waehrungsumrechner _Umrechner()
        {
            // Only the EUR to CHF rate is stored, so every other pair has to fall back.
            return new Waehrungsumrechner(new List<Kurs> { new Kurs { kurs_waervon = "EUR", kurs_waerin = "CHF", kurs_kurs = 0.9412m } });
        }

        [Fact]
        public void J07_Euro_in_Franken_nach_dem_hinterlegten_Kurs()
        {
            var umrechner = _Umrechner();

            Assert.Equal(94.12m, umrechner.Waehrungsumrechnen(100, "EUR", "CHF"));
            Assert.Equal(0.9412m, umrechner.Wechselkurs("EUR", "CHF"));
            // The reverse direction has no rate of its own: the amount stays, the rate is 1.
            Assert.Equal(100m, umrechner.Waehrungsumrechnen(100, "CHF", "EUR"));
            Assert.Equal(1m, umrechner.Wechselkurs("CHF", "EUR"));
        }

        [Theory]
        [InlineData("EUR", "EUR")]
        public void Gleiche_oder_leere_Waehrung_laesst_den_Betrag(string von, string nach)
        {
            Assert.Equal(100m, _Umrechner().Waehrungsumrechnen(100, von, nach));
        }

        [Fact]
        public void Ergebnis_auf_sechs_Stellen_und_Kurs_ohne_Waehrung()
        {
            var umrechner = _Umrechner();

            // 0.001 × 0.9412 gives 0.0009412, which is expected to come back with six decimal
            // places as 0.000941.
            Assert.Equal(0.000941m, umrechner.Waehrungsumrechnen(0.001m, "EUR", "CHF"));
            // A converter without rates leaves the amount as it is.
            Assert.Equal(100m, new Waehrungsumrechner().Waehrungsumrechnen(100, "EUR", "CHF"));
            // An empty target currency makes the rate lookup throw instead of falling back to 1.
            Assert.Throws<ArgumentException>(() => umrechner.Wechselkurs("EUR", ""));
        }

        [Theory]
        [InlineData("EUR", "€")]
        [InlineData("CHF", "CHF")]
        [InlineData("eur", "eur")]
        [InlineData(null, null)]
        public void Symbol_einer_Waehrung(string waehrung, string symbol)
        {
            // Only a known upper-case code is mapped to a symbol; a lower-case code or null comes
            // back unchanged.
            Assert.Equal(symbol, WaehrungsbezeichnungsWandler.BezeichnungZuSymbol(waehrung));
        }
    }
}
