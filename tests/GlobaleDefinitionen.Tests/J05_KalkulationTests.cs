/*
 * Checks the price calculators: the factory reads the calculation type from option 26 or takes it
 * as an argument, and each calculator converts between purchase price, calculation value and sale
 * price in both directions. Further tests cover zero inputs, the allowed range of the calculation
 * value, the markdown percentage derived from a calculation value, and how the calculation type
 * code follows from the net or gross basis of purchase and sale price.
 */
using System;
using GlobaleDefinitionen;
using Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J05_KalkulationTests
    {
        /// <summary>
        /// The parameter names user 5, while the option below is stored for user 0 only, so the
        /// factory has to find the general entry.
        /// </summary>
        private static readonly ServerParameter _Parameter = new ServerParameter { Mandant = 1, UserId = 5 };

        private static OptiImplementation _OptionBerechnungsart(string wert)
        {
            // Option 26 holds the calculation type as text, "1" to "6".
            return new OptiImplementation(new Opti { opti_option = 26, opti_userid = 0, opti_wert = wert });
        }

        [Theory]
        [InlineData("1", 80, 0, 25, 100)]      // Aufschlag netto: 80 * 1.25
        [InlineData("2", 0, 80, 25, 100)]      // Aufschlag brutto
        [InlineData("3", 75, 0, 25, 100)]      // Spanne netto: 75 / 0.75
        [InlineData("4", 0, 75, 25, 100)]      // Spanne brutto
        [InlineData("5", 40, 0, 2.5, 100)]     // Faktor netto: 40 * 2.5
        [InlineData("6", 0, 40, 2.5, 100)]     // Faktor brutto
        public void J05_Fabrik_berechnet_Vk_aus_Ek_und_zurueck_nach_Option_26(string option, decimal ekNetto, decimal ekBrutto, decimal kalkulation, decimal vk)
        {
            var verfuegbar = false;
            // The callback is expected to have run by the time the calculator exists.
            var fabrik = new KalkulationsBerechnerFabrik(_Parameter, () => verfuegbar = true, _OptionBerechnungsart(option));

            var berechner = fabrik.ErzeugeKalkulationsBerechner();

            Assert.True(verfuegbar);
            Assert.Equal(vk, berechner.BerechneVk(ekNetto, ekBrutto, kalkulation));
            Assert.Equal(kalkulation, berechner.BerechneKalkulation(ekNetto, ekBrutto, vk));
            decimal neuNetto = 0, neuBrutto = 0;
            // The net rows give only a net purchase price and the gross rows only a gross one, so
            // the round trip also expects the other side to stay 0.
            berechner.BerechneEk(ref neuNetto, ref neuBrutto, vk, kalkulation);
            Assert.Equal(ekNetto, neuNetto);
            Assert.Equal(ekBrutto, neuBrutto);
        }

        [Theory]
        [InlineData("0")]
        public void Optionswert_ausserhalb_1_bis_6_wird_abgewiesen(string option)
        {
            // An option value outside 1 to 6 is already rejected by the constructor, before any
            // calculator is requested.
            Assert.Throws<ArgumentOutOfRangeException>(() => new KalkulationsBerechnerFabrik(_Parameter, _OptionBerechnungsart(option)));
        }

        [Fact]
        public void Unbekannte_Berechnungsart_wird_abgewiesen()
        {
            // A calculation type passed in directly takes the place of option 26, which is not
            // stored here at all.
            var fabrik = new KalkulationsBerechnerFabrik(_Parameter, new OptiImplementation(), KalkulationsBerechnungsart.SpanneNetto);

            Assert.IsType<KalkulationsBerechnerSpanneNetto>(fabrik.ErzeugeKalkulationsBerechner());
            // A null calculation type is rejected with the same exception as an undefined one.
            Assert.Throws<ArgumentOutOfRangeException>(() => fabrik.ErzeugeKalkulationsBerechner(null));
            Assert.Throws<ArgumentOutOfRangeException>(() => new KalkulationsBerechnerErzeuger().ErzeugeKalkulationsBerechner((KalkulationsBerechnungsart)99));
        }

        [Theory]
        [InlineData(KalkulationsBerechnungsart.AufschlagNetto, 0, 25, 0)]    // no purchase price
        [InlineData(KalkulationsBerechnungsart.AufschlagNetto, 80, 0, 80)]   // no markup
        [InlineData(KalkulationsBerechnungsart.SpanneNetto, 80, 100, 0)]     // margin 100 would divide by zero
        public void Vk_bei_Nullwerten(KalkulationsBerechnungsart art, decimal ek, decimal kalkulation, decimal vk)
        {
            var berechner = new KalkulationsBerechnerErzeuger().ErzeugeKalkulationsBerechner(art);

            Assert.Equal(vk, berechner.BerechneVk(ek, ek, kalkulation));
        }

        [Theory]
        [InlineData(KalkulationsBerechnungsart.AufschlagNetto, 0.01, 1000, 9999.99)]
        [InlineData(KalkulationsBerechnungsart.SpanneNetto, 100, 0.01, -9999.99)]
        [InlineData(KalkulationsBerechnungsart.FaktorNetto, 0, 100, 0)]
        public void Kalkulation_wird_auf_ihren_Wertebereich_begrenzt(KalkulationsBerechnungsart art, decimal ek, decimal vk, decimal kalkulation)
        {
            var berechner = new KalkulationsBerechnerErzeuger().ErzeugeKalkulationsBerechner(art);

            // The expected values show a calculation range of -9999.99 to 9999.99: a purchase
            // price of 0.01 sold at 1000 is far above the upper limit, and a purchase price of 0
            // gives 0 rather than a division by zero.
            Assert.Equal(kalkulation, berechner.BerechneKalkulation(ek, vk));
        }

        [Theory]
        [InlineData(KalkulationsBerechnungsart.AufschlagNetto, 100, 50)]
        [InlineData(KalkulationsBerechnungsart.SpanneNetto, 50, 50)]
        [InlineData(KalkulationsBerechnungsart.FaktorNetto, 2, 50)]
        public void Abschlag_in_Prozent_aus_der_Kalkulation(KalkulationsBerechnungsart art, decimal kalkulation, decimal abschlag)
        {
            var berechner = new KalkulationsBerechnerErzeuger().ErzeugeKalkulationsBerechner(art);

            // Each case is expected to reduce the sale price back to the purchase price: a markup
            // of 100 or a factor of 2 doubles it, and a margin of 50 leaves half, so the markdown
            // is 50 percent every time.
            Assert.Equal(abschlag, berechner.BerechneAbschlagInProzentAusKalkulation(kalkulation));
        }

        [Theory]
        [InlineData(BruttoNettoEnum.Netto, BruttoNettoEnum.Netto, 1)]
        [InlineData(BruttoNettoEnum.Netto, BruttoNettoEnum.Brutto, 2)]
        [InlineData(BruttoNettoEnum.Brutto, BruttoNettoEnum.Netto, 3)]
        [InlineData(BruttoNettoEnum.Brutto, BruttoNettoEnum.Brutto, 4)]
        [InlineData(BruttoNettoEnum.Keine, BruttoNettoEnum.Netto, 0)]
        [InlineData(BruttoNettoEnum.Netto, BruttoNettoEnum.Keine, 0)]
        public void BerechnungsArt_aus_Ek_und_Vk_Basis(BruttoNettoEnum ek, BruttoNettoEnum vk, int berechnungsArt)
        {
            // Net and gross for purchase and sale price give the codes 1 to 4; Keine on either
            // side gives 0.
            Assert.Equal(berechnungsArt, BerechnungsArtHelper.Ermittle(ek, vk));
        }
    }
}
