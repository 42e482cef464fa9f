/*
 * Checks menu permissions, equality of cockpit revenue results and equality of transfer lines.
 * Menu points are built under a root with Add, and PruefeFormularBerechtigung decides access from
 * a role's form rights. A branch is allowed only when a point below it is flagged as allowed, and
 * a point that is not licensed is denied. ErgebnisUmsatz compares its revenue lists as sets, and
 * TsfArtikel compares by value but ignores BkorNummer.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J23_MenueCockpitTransferTests
    {
        /// <summary>
        /// Builds a role whose only right is visibility of the given form.
        /// </summary>
        private static BenutzerRolle _RolleMitFormular(string formular)
        {
            return new BenutzerRolle
            {
                Formularberechtigungen = new ObservableCollection<Fobe>
                {
                    new Fobe { fobe_key_formular = formular, fobe_key_berechtigung = StandardFormularberechtigungen.IstSichtbar }
                }
            };
        }

        private static TsfArtikel _Transferzeile()
        {
            // BkorNummer is left unset here, so the tests below can show it plays no part in
            // equality.
            return new TsfArtikel { KeyAgru = 4711, KeyAaus = 1, PosRef = 3, Menge = 2, KeyFiliVon = 1, KeyFiliAn = 5, VkAkt = 59.95m };
        }

        [Fact]
        public void J23_Menuebaum_Cockpitergebnis_und_Transferzeile()
        {
            var wurzel = new Menuepunkt("Artikel");
            var liste = wurzel.Add("Artikelliste", "ArtikellistenControl", LizenzModule.Standard);
            var kasse = wurzel.Add("Kasse", "KasseControl", LizenzModule.Standard);
            var rolle = _RolleMitFormular("ArtikelFilterControl");

            // The role grants only ArtikelFilterControl, yet the article list point is allowed
            // while the till point is not. Each result is stored on its point before the root is
            // checked.
            liste.IstBenutzerBerechtigt = liste.PruefeFormularBerechtigung(true, liste.FormularSchluessel, liste.SubMenuepunkte, rolle);
            kasse.IstBenutzerBerechtigt = kasse.PruefeFormularBerechtigung(true, kasse.FormularSchluessel, kasse.SubMenuepunkte, rolle);

            Assert.Equal(2, wurzel.SubMenuepunkte.Count);
            Assert.True(liste.IstBenutzerBerechtigt);
            Assert.False(kasse.IstBenutzerBerechtigt);
            Assert.True(wurzel.PruefeFormularBerechtigung(true, wurzel.FormularSchluessel, wurzel.SubMenuepunkte, rolle));
            // With both flags true the message text is empty.
            Assert.Equal(string.Empty, liste.SetzeMeldungstext(true, true));

            var umsatzA = new HomeUmsatz { Bezeichnung = "Filiale 1", Umsatz = 1200m, Aq = 0.4m };
            var umsatzB = new HomeUmsatz { Bezeichnung = "Filiale 2", Umsatz = 800m };
            var ergebnis = new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { umsatzA, umsatzB } };
            // The lists are in swapped order, and the decimals differ only in scale: 1200m equals
            // 1200.00m and 0.4m equals 0.40m as values.
            Assert.Equal(ergebnis, new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { umsatzB, new HomeUmsatz { Bezeichnung = "Filiale 1", Umsatz = 1200.00m, Aq = 0.40m } } });

            var zeile = _Transferzeile();
            // A newly built line starts in DatenGeaendert status.
            Assert.Equal(ElementStatus.DatenGeaendert, zeile.Status);
            Assert.Equal(_Transferzeile(), zeile);
        }

        [Fact]
        public void Nicht_lizenzierter_Menuepunkt_ist_nie_berechtigt()
        {
            // Init on a point without a parent leaves IstLizenziert false.
            var punkt = new Menuepunkt().Init("Artikelliste", "ArtikellistenControl", LizenzModule.Standard);

            Assert.False(punkt.IstLizenziert);
            // The role would grant the filter form, but the unlicensed point is still denied.
            Assert.False(punkt.PruefeFormularBerechtigung(false, punkt.FormularSchluessel, punkt.SubMenuepunkte, _RolleMitFormular("ArtikelFilterControl")));
        }

        [Theory]
        [InlineData("KerListenControl", "KerFilterControl", true)]
        [InlineData("KerListenControl", "KerListenControl", false)]
        [InlineData("", "", false)]
        public void Formularberechtigung_folgt_dem_abhaengigen_Formular(string formular, string berechtigtesFormular, bool erwartet)
        {
            var rolle = berechtigtesFormular == null ? null : _RolleMitFormular(berechtigtesFormular);

            Assert.Equal(erwartet, AuthorizationProvider.HatFormularberechtigung(formular, StandardFormularberechtigungen.IstSichtbar, rolle));
        }

        [Fact]
        public void Untermenue_ohne_berechtigten_Blattpunkt_ist_gesperrt()
        {
            var wurzel = new Menuepunkt("Stamm");
            var zweig = wurzel.Add("Ablage", "AblageMenue", LizenzModule.Standard);
            zweig.Add("Belege", "BelegControl", LizenzModule.Standard);

            // No leaf is flagged yet, so the root is denied. Flagging the leaf two levels down
            // allows the root, so the check descends through the branch.
            Assert.False(wurzel.PruefeFormularBerechtigung(wurzel.SubMenuepunkte));
            zweig.SubMenuepunkte[0].IstBenutzerBerechtigt = true;
            Assert.True(wurzel.PruefeFormularBerechtigung(wurzel.SubMenuepunkte));
            // Add with null returns null instead of a point.
            Assert.Null(wurzel.Add(null));
        }

        [Fact]
        public void Cockpitergebnisse_vergleichen_die_Umsaetze_als_Menge()
        {
            var a = new HomeUmsatz { Kurz = "A", Umsatz = 10m };
            var b = new HomeUmsatz { Kurz = "B", Umsatz = 20m };

            // Duplicates and order are ignored, so {a, a, b} equals {b, a}. A null list equals an
            // empty one, but a list that lacks an element is not equal.
            Assert.Equal(new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { a, a, b } }, new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { b, a } });
            Assert.Equal(new ErgebnisUmsatz(), new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz>() });
            Assert.NotEqual(new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { a } }, new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { a, b } });
            Assert.NotEqual(new ErgebnisUmsatz(), new ErgebnisUmsatz { Umsaetze = new List<HomeUmsatz> { a } });
        }

        [Fact]
        public void Transferzeilen_unterscheiden_sich_in_Menge_aber_nicht_in_der_Bkor_Nummer()
        {
            var zeile = _Transferzeile();
            // BkorNummer does not count for equality, but Menge does.
            zeile.BkorNummer = 17;
            Assert.Equal(_Transferzeile(), zeile);

            zeile.Menge = 3;
            Assert.NotEqual(_Transferzeile(), zeile);
        }
    }
}
