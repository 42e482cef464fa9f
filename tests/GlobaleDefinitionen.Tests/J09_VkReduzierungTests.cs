/*
 * Checks how a sale price is reduced: each reduction type derives a new price from a value and a
 * reduction, rounds it with the given step, and then subtracts a small amount to land on a price
 * point. The marketplace reducer is expected to give the same results as the plain one for every
 * type it shares with it.
 */
using System;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J09_VkReduzierungTests
    {
        [Theory]
        [InlineData(VkReduzierungsArt.VkSollSenkungProzent, 40, 25, 29.99)]
        [InlineData(VkReduzierungsArt.VkAktSenkungAbsolut, 40, 5.5, 34.99)]
        [InlineData(VkReduzierungsArt.Festpreis, 40, 25, 24.99)]
        [InlineData(VkReduzierungsArt.Kalkulation, 40, 2.5, 99.99)]
        public void J09_Vk_reduziert_und_auf_die_Eckpreislage_gebracht(VkReduzierungsArt art, decimal wert, decimal senkung, decimal vk)
        {
            var reduzierer = new VkReduzierer();
            // The rounding step and amount passed here are not the ones the assertions use; every
            // call passes its own step 1 and deduction 0.01.
            reduzierer.Initialisiere(Rundungsart.Kaufmaennisch, 1, KalkulationsBerechnungsart.FaktorNetto);
            var marktplatz = new MarktplatzVkReduzierer();
            marktplatz.Initialisiere(Rundungsart.Kaufmaennisch, 1, KalkulationsBerechnungsart.FaktorNetto);

            // Traced: 40 less 25 percent is 30, minus 0.01 gives 29.99; 40 less 5.5 is 34.5,
            // rounded to 35, minus 0.01 gives 34.99; a fixed price of 25 gives 24.99; a factor of
            // 2.5 on 40 gives 100, so 99.99.
            Assert.Equal(vk, reduzierer.BerechneVkMit(art, wert, senkung, 1, 0.01m));
            // The marketplace type is parsed from the member name, so both enums need members of
            // the same names for this to work.
            Assert.Equal(vk, marktplatz.BerechneVkMit(Enum.Parse<MarktplatzVkReduzierungsArt>(art.ToString()), wert, senkung, 1, 0.01m));
        }

        [Fact]
        public void Unbekannte_Reduzierungsart_wird_abgewiesen()
        {
            var reduzierer = new VkReduzierer();
            reduzierer.Initialisiere(Rundungsart.Kaufmaennisch, 1, KalkulationsBerechnungsart.AufschlagNetto);
            var marktplatz = new MarktplatzVkReduzierer();
            marktplatz.Initialisiere(Rundungsart.Kaufmaennisch, 1, KalkulationsBerechnungsart.AufschlagNetto);

            Assert.Throws<ArgumentOutOfRangeException>(() => reduzierer.BerechneVkMit((VkReduzierungsArt)99, 40, 10, 1, 0.01m));
            Assert.Throws<ArgumentOutOfRangeException>(() => marktplatz.BerechneVkMit((MarktplatzVkReduzierungsArt)99, 40, 10, 1, 0.01m));
        }

        [Fact]
        public void Jeder_Aufruf_nimmt_seine_Rundung_und_seinen_Abzug()
        {
            var reduzierer = new VkReduzierer();
            // Initialisiere gets step 5 and calculation type AufschlagNetto here, but each call's
            // own step and deduction decide the result.
            reduzierer.Initialisiere(Rundungsart.Kaufmaennisch, 5, KalkulationsBerechnungsart.AufschlagNetto);

            // 50 less 10 percent is 45; rounding to a step of 5 keeps 45, and the deduction of
            // 0.05 gives 44.95.
            Assert.Equal(44.95m, reduzierer.BerechneVkMit(VkReduzierungsArt.VkAktSenkungProzent, 50, 10, 5, 0.05m));
            // Step 0 and deduction 0 are expected to leave the reduced 45 untouched.
            Assert.Equal(45m, reduzierer.BerechneVkMit(VkReduzierungsArt.VkAktSenkungProzent, 50, 10, 0, 0));
        }
    }
}
