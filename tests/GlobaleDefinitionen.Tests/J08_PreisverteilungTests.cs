/*
 * Tests price distribution over sale positions. VerkaufsErfassung entries are handed to
 * PreisBerechnerListe, which spreads a total discount, a total set price or an extra discount over
 * the discountable positions, while non-discountable ones keep their price. When a limit is
 * exceeded, a plain Exception is thrown, and its message names the limit. Rounding remainders go
 * to the last discountable position so totals come out exact. Further tests cover per-position
 * recalculation after a discount change, net or gross display, and rounding to coin units or price
 * tiers in PreisKorrekturBerechner.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J08_PreisverteilungTests
    {
        /// <summary>
        /// Minimal ISetPreis: the tests only set SetVkIst and SetReduzierungsgrund, and the events
        /// ignore subscribers.
        /// </summary>
        private class SetPreis : ISetPreis
        {
            public decimal SetVkAkt { get; set; }
            public decimal SetRabatt { get; set; }
            public decimal SetVkIst { get; set; }
            public string SetReduzierungsgrund { get; set; }
            public event PropertyChangedEventHandler SetBerechnungsPropertyChanged { add { } remove { } }
            public event PropertyChangedEventHandler SetReduzierungsgrundsPropertyChanged { add { } remove { } }
            public void FuehrePropertyChangeFuerAlleAnzeigefelderAus() { }
        }

        /// <summary>
        /// The target, current and actual prices all start at the same gross value with 19 % VAT,
        /// so no earlier discount is in play.
        /// </summary>
        private static VerkaufsErfassung _Preis(decimal vkBrutto, int menge, bool rabattierfaehig = true)
        {
            return new VerkaufsErfassung { VkSollBrutto = vkBrutto, VkAktBrutto = vkBrutto, VkIstBrutto = vkBrutto, Menge = menge, MehrwertSteuer = 19, Rabattierfaehig = rabattierfaehig };
        }

        private static PreisBerechnerListe _Liste(params VerkaufsErfassung[] positionen)
        {
            var liste = new PreisBerechnerListe();
            // False selects gross display, as the display test below shows with 119 against 100.
            liste.InitialisierePreisBerechnerListe(new ObservableCollection<IPreis>(positionen), false);
            return liste;
        }

        [Fact]
        public void J08_Gesamtrabatt_anteilig_verteilt_nicht_rabattierfaehige_Position_bleibt()
        {
            var a = _Preis(60, 2);
            var b = _Preis(30, 1);
            var fest = _Preis(50, 1, rabattierfaehig: false);
            var liste = _Liste(a, b, fest);

            liste.VerteileGesamtRabatt(20);

            // 200 less 20 percent is 160; 110 of it falls on the discountable 150, in the ratio 120 : 30.
            Assert.Equal(200m, liste.BerechneGesamtVk());
            // Position a has quantity 2, so its share of 88 gives 44 per piece.
            Assert.Equal(44m, a.VkIst);
            Assert.Equal(22m, b.VkIst);
            Assert.Equal(50m, fest.VkIst);
        }

        [Fact]
        public void Gesamtrabatt_ueber_dem_Hoechstrabatt_wird_abgewiesen()
        {
            var positionen = new ObservableCollection<IPreis> { _Preis(60, 2), _Preis(30, 1), _Preis(50, 1, rabattierfaehig: false) };
            // The distributor works on VkAkt, so VkAkt is filled from the gross price first.
            foreach (var preis in positionen) preis.VkAkt = preis.VkAktBrutto;
            var verteiler = new GesamtRabattUndGesamtVkVerteiler();

            // The total is 200, and the fixed 50 cannot be discounted. The highest possible
            // discount therefore removes all of the discountable 150, which is 75 %.
            Assert.Equal(75m, verteiler.ErmittleHoechstenGesamtRabattFuerDieVerteilung(positionen));
            Assert.True(verteiler.KannDerNeueGesamtRabattVerteiltWerden(75, positionen));
            // 80 % is above the 75 % limit, and a plain Exception is thrown, since Assert.Throws
            // matches the exact type.
            Assert.Throws<Exception>(() => verteiler.VerteileGesamtRabatt(80, positionen));
        }

        [Fact]
        public void Gesamt_Vk_verteilt_Rundungsrest_auf_die_letzte_rabattierfaehige_Position()
        {
            var positionen = new[] { _Preis(10, 1), _Preis(10, 1), _Preis(10, 1), _Preis(5, 1, rabattierfaehig: false) };
            var liste = _Liste(positionen);

            // Subtracting the fixed 5 from 25 leaves 20 for three positions of 10. The first two
            // get 6.67 each, and the last takes the remainder 20 − 13.34 = 6.66. Only discountable
            // positions receive the reduction reason.
            liste.VerteileGesamtVk(new SetPreis { SetVkIst = 25, SetReduzierungsgrund = "Set" });

            Assert.Equal(new[] { 6.67m, 6.67m, 6.66m, 5m }, positionen.Select(p => p.VkIst));
            Assert.Equal(25m, positionen.Sum(p => p.VkIst * p.Menge));
            Assert.Equal(new[] { "Set", "Set", "Set", null }, positionen.Select(p => p.Reduzierungsgrund));
        }

        [Fact]
        public void Gesamt_Vk_unter_dem_festen_Anteil_wird_abgewiesen()
        {
            var liste = _Liste(_Preis(10, 1), _Preis(50, 1, rabattierfaehig: false));

            // A target of 40 is below the fixed share of 50 and is rejected.
            Assert.Throws<Exception>(() => liste.VerteileGesamtVk(new SetPreis { SetVkIst = 40 }));
        }

        [Fact]
        public void Gesamt_Vk_ohne_rabattierfaehige_Position_laesst_die_Preise()
        {
            var positionen = new[] { _Preis(10, 1, rabattierfaehig: false), _Preis(20, 2, rabattierfaehig: false) };
            var liste = _Liste(positionen);

            // With nothing discountable, the prices stay as they are and no exception is thrown,
            // even though the current total of 50 differs from 60.
            liste.VerteileGesamtVk(new SetPreis { SetVkIst = 60 });

            Assert.Equal(new[] { 10m, 20m }, positionen.Select(p => p.VkIst));
        }

        [Fact]
        public void Abweisungen_nennen_die_Grenze()
        {
            var liste = _Liste(_Preis(40, 2), _Preis(25, 4), _Preis(30, 1, rabattierfaehig: false));

            // The total is 80 + 100 + 30 = 210, of which 180 is discountable, so the limit is 180
            // / 210 = 85.71 %. ToString keeps the expected text in the current culture's format. A
            // set price of 25 is below the fixed 30, and that limit appears in the message.
            Assert.Contains(85.71m.ToString(), Assert.Throws<Exception>(() => liste.VerteileGesamtRabatt(90)).Message);
            Assert.Contains("30", Assert.Throws<Exception>(() => liste.VerteileGesamtVk(new SetPreis { SetVkIst = 25 })).Message);
        }

        [Fact]
        public void Gesamt_Vk_netto_gleicht_den_Rundungsrest_aus()
        {
            var letzte = _Preis(26.75m, 1);
            letzte.MehrwertSteuer = 7;
            var positionen = new[] { _Preis(47.60m, 2), letzte, _Preis(35.70m, 1, rabattierfaehig: false) };
            var liste = new PreisBerechnerListe();
            // True switches to net. Net values are 2 × 40 and 25, plus a fixed 30, so 70 is spread
            // over 105. The first position gets 26.67 per piece, or 53.34 in total. The last takes
            // the remainder of 16.66, which is 17.83 gross at 7 %.
            liste.InitialisierePreisBerechnerListe(new ObservableCollection<IPreis>(positionen), true);

            liste.VerteileGesamtVk(new SetPreis { SetVkIst = 100 });

            Assert.Equal(new[] { 16.66m, 16.66m, 17.83m }, new[] { letzte.VkIst, letzte.VkIstGes, letzte.VkIstBrutto });
            Assert.Equal(100m, positionen.Sum(p => p.VkIstGes));
        }

        [Fact]
        public void Zusatzrabatt_nur_auf_rabattierfaehige_Positionen()
        {
            var a = _Preis(50, 1);
            var fest = _Preis(50, 1, rabattierfaehig: false);
            var liste = _Liste(a, fest);

            // 10 % off 50 gives 45 on the discountable position, while the fixed one stays at 50.
            liste.SetzeZusatzRabattFest(10);

            Assert.Equal(45m, a.VkIst);
            Assert.Equal(10m, a.Rabatt);
            Assert.Equal(50m, fest.VkIst);
        }

        [Fact]
        public void Zusatzrabatt_rechnet_jede_Position_mit_ihrem_eigenen_Steuersatz()
        {
            var ermaessigt = _Preis(53.50m, 1);
            ermaessigt.MehrwertSteuer = 7;
            var liste = _Liste(ermaessigt, _Preis(59.50m, 1));

            // 53.50 at 7 % is 50 net. 10 % off gives 45 net and 48.15 gross, using that position's
            // own rate instead of 19 %.
            liste.SetzeZusatzRabattFest(10);

            Assert.Equal(48.15m, ermaessigt.VkIst);
            Assert.Equal(45m, ermaessigt.VkIstNetto);
        }

        [Theory]
        [InlineData(10, 17.99, 35.98)]
        [InlineData(100, 0, 0)]
        [InlineData(150, 0, 0)]
        public void Rabattaenderung_berechnet_Vk_Ist_neu(decimal rabatt, decimal vkIst, decimal vkIstGes)
        {
            var preis = _Preis(19.99m, 2);
            // Initialising in gross mode at 19 % binds the calculator. The discount only takes
            // effect once BerechnungsPropertyChanged("Rabatt") is called. 19.99 × 0.9 = 17.991,
            // which becomes 17.99, or 35.98 for two pieces. Discounts of 100 % and above give 0,
            // not a negative price.
            new PreisBerechnerBasis().InitialisierePreisBerechnerBasis(preis, 19, false);

            preis.Rabatt = rabatt;
            preis.BerechnungsPropertyChanged("Rabatt");

            Assert.Equal(vkIst, preis.VkIst);
            Assert.Equal(vkIstGes, preis.VkIstGes);
        }

        [Theory]
        [InlineData(false, 119, 238)]
        [InlineData(true, 100, 200)]
        public void Anzeige_netto_oder_brutto(bool istNetto, decimal vkIst, decimal vkIstGes)
        {
            var preis = _Preis(119, 2);

            // In net mode, 119 is shown as 100 per piece and 200 in total. VkAktNetto is 100 in
            // both modes.
            new PreisBerechnerBasis().InitialisierePreisBerechnerBasis(preis, 19, istNetto);

            Assert.Equal(vkIst, preis.VkIst);
            Assert.Equal(vkIstGes, preis.VkIstGes);
            Assert.Equal(100m, preis.VkAktNetto);
        }

        [Theory]
        [InlineData(Rundungsart.Kaufmaennisch, 5, 12.43, 12.45)]
        [InlineData(Rundungsart.Kaufmaennisch, 10, 12.45, 12.50)]
        [InlineData(Rundungsart.Aufrunden, 5, 12.41, 12.45)]
        [InlineData(Rundungsart.Abrunden, 5, 12.49, 12.45)]
        [InlineData(Rundungsart.Keine, 5, 12.43, 12.43)]
        [InlineData(Rundungsart.Kaufmaennisch, 0, 12.43, 12.43)]
        public void Rundung_auf_die_kleinste_Muenzeinheit(Rundungsart rundungsart, int muenzeinheit, decimal preis, decimal gerundet)
        {
            // The coin unit counts in cents: 5 gives steps of 0.05 and 10 gives steps of 0.10. A
            // unit of 0 or Rundungsart Keine leaves the price unchanged.
            Assert.Equal(gerundet, new PreisKorrekturBerechner(0, 0, rundungsart, muenzeinheit).BerechneDenPreis(preis));
        }

        [Theory]
        [InlineData(8.12, 8.95)]
        [InlineData(12.43, 14.99)]
        [InlineData(150, 150)]
        public void Eckpreislage_aus_der_passenden_Preisstufe(decimal preis, decimal eckpreis)
        {
            // The list is not ordered by bound, yet the narrowest tier covering the price applies.
            // 8.12 goes up to 9, less 0.05, giving 8.95. 12.43 goes up to 15, less 0.01, giving
            // 14.99. 150 is above every tier and stays unchanged.
            var stufen = new List<Akep>
            {
                new Akep { akep_bis_vk = 100, akep_rundung = 5, akep_abzug = 0.01m },
                new Akep { akep_bis_vk = 10, akep_rundung = 1, akep_abzug = 0.05m }
            };

            Assert.Equal(eckpreis, new PreisKorrekturBerechner(stufen, Rundungsart.Kaufmaennisch, 5).BerechneDenPreis(preis));
        }
    }
}
