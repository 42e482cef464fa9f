/*
 * Checks how filter objects turn user input into Filterkriterium lists, and how filter macros and
 * condition parameters compare for equality. Each filter reports through HatWerte whether it holds
 * input, and through Werte which criteria it yields. A Filterobjekte collection has values as soon
 * as one member has. The tests collect criteria by keeping only the filters with values and
 * flattening their Werte in collection order.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J04_FilterkriterienTests
    {
        /// <summary>
        /// Every expected criterion is built as numeric, so the assertions also require the filters
        /// to produce that filter type.
        /// </summary>
        private static Filterkriterium _Kriterium(string op, string feld, object wert)
        {
            return Filterkriterium.FilterkriteriumFuer(Filtertyp.Numerisch, op, feld, wert);
        }

        [Fact]
        public void J04_Filterobjekte_liefern_die_Kriterien_jedes_Filters()
        {
            // A from-to filter with both bounds set is expected to yield two criteria, >= for Von
            // and <= for Bis.
            var vonBis = new VonBis { Register = RegisterTyp.MengePreiseKennzahlen, Tabellenfeld = "bkor_ek_netto", Von = "10", Bis = "20" };
            var toggle = new ToggleButton { Register = RegisterTyp.Artikel, Tabellenfeld = "bkor_notiz", Checked = true };
            var wildcard = new WildcardText { Register = RegisterTyp.Artikel, Tabellenfeld = "bkor_limod" };
            var filter = new Filterobjekte { vonBis, toggle, wildcard };

            // Filters without input are skipped here, so the empty wildcard adds nothing to the
            // list.
            var kriterien = filter.Where(f => f.HatWerte).SelectMany(f => f.Werte).ToList();

            Assert.True(filter.HatWerte);
            Assert.False(wildcard.HatWerte);
            Assert.Equal(new[]
            {
                _Kriterium(">=", "bkor_ek_netto", "10"),
                _Kriterium("<=", "bkor_ek_netto", "20"),
                _Kriterium("=", "bkor_notiz", true)
            }, kriterien);

            // Setting Text after the first read changes both Werte and HatWerte, so both are
            // evaluated when read, not fixed when the filter is built.
            wildcard.Text = "Sneak*";
            Assert.Equal(new[] { _Kriterium(Operator.Like, "bkor_limod", "Sneak*") }, wildcard.Werte);
            Assert.True(wildcard.HatWerte);
        }

        [Fact]
        public void Filter_ohne_Eingaben_hat_keine_Werte()
        {
            // An empty Text counts as no input, just like an unset one.
            var filter = new Filterobjekte { new VonBis(), new ToggleButton(), new WildcardText { Text = "" } };

            Assert.False(filter.HatWerte);
            Assert.False(new Filterobjekte().HatWerte);
        }

        /// <summary>
        /// One bound is enough; empty strings count as missing, so the third case has no values.
        /// </summary>
        [Theory]
        [InlineData("10", null, true)]
        [InlineData(null, "20", true)]
        [InlineData("", "", false)]
        public void VonBis_zaehlt_schon_mit_einer_Grenze(string von, string bis, bool erwartet)
        {
            Assert.Equal(erwartet, new VonBis { Von = von, Bis = bis }.HatWerte);
        }

        [Fact]
        public void Zahl_als_Auswahlwert_zaehlt_als_Wert()
        {
            // A number, not only a string, set as the selection value or as the lower bound counts
            // as input.
            Assert.True(new GroessenComboBox { SelectedValue = 38 }.HatWerte);
            Assert.True(new Von { VonWert = 10 }.HatWerte);
        }

        [Fact]
        public void Standardsatz_liefert_nur_die_Kriterien_der_gesetzten_Filter()
        {
            var filter = new Filterobjekte();
            // Create fills the collection with the standard filter set; the test then finds the
            // filters it needs by their table field.
            filter.Create();
            var artikelnummer = filter.OfType<VonBis>().First(f => f.Tabellenfeld == "bkor_anr");
            artikelnummer.Von = "100";
            artikelnummer.Bis = "200";
            filter.OfType<Merkmalefilter>().First(f => f.Tabellenfeld == "bkor_farbe").InkludierteDaten = new List<string> { "4" };

            // The feature filter is expected to add a NOT IN criterion with an empty string even
            // when nothing is excluded.
            Assert.Equal(new[]
            {
                _Kriterium(">=", "bkor_anr", "100"),
                _Kriterium("<=", "bkor_anr", "200"),
                _Kriterium(Operator.SelectIn, "bkor_farbe", "4"),
                _Kriterium(Operator.SelectNotIn, "bkor_farbe", "")
            }, filter.Where(f => f.HatWerte).SelectMany(f => f.Werte));
            // A Fedas filter whose four lists are all empty has no values.
            Assert.False(new FedasFilter { Fkat = new List<string>(), Ferl = new List<string>(), Fhpt = new List<string>(), Funt = new List<string>() }.HatWerte);
        }

        [Fact]
        public void Merkmalefilter_baut_Ein_und_Ausschluss()
        {
            var merkmale = new Merkmalefilter { Tabelle = "Farb", Tabellenfeld = "bkor_farbe" };
            Assert.False(merkmale.HatWerte);

            // Several included values are expected to be joined into one IN value, separated by a
            // comma and a space.
            merkmale.InkludierteDaten = new List<string> { "3", "7" };

            Assert.True(merkmale.HatWerte);
            Assert.Equal(new[]
            {
                _Kriterium(Operator.SelectIn, "bkor_farbe", "3, 7"),
                _Kriterium(Operator.SelectNotIn, "bkor_farbe", "")
            }, merkmale.Werte);
        }

        [Fact]
        public void Makros_mit_gleichen_Kriterien_in_anderer_Folge_sind_gleich()
        {
            ArtikelFilterMakro Makro(int keyFerg, params Filterkriterium[] kriterien) =>
                new ArtikelFilterMakro { MakroBezeichnung = "Sommer", KeyFerg = keyFerg, Filter = kriterien.ToList() };

            var gespeichert = Makro(4, _Kriterium("=", "bkor_notiz", true), _Kriterium(">=", "bkor_ek_netto", "10"));
            var geladen = Makro(4, _Kriterium(">=", "bkor_ek_netto", "10"), _Kriterium("=", "bkor_notiz", true));

            // The order of the criteria does not affect equality, but KeyFerg and the number of
            // criteria do.
            Assert.Equal(gespeichert, geladen);
            Assert.NotEqual(gespeichert, Makro(5, _Kriterium("=", "bkor_notiz", true), _Kriterium(">=", "bkor_ek_netto", "10")));
            Assert.NotEqual(gespeichert, Makro(4, _Kriterium("=", "bkor_notiz", true)));
            // A macro given no criteria at all is expected to equal one whose Filter is never set.
            Assert.Equal(Makro(4), new ArtikelFilterMakro { MakroBezeichnung = "Sommer", KeyFerg = 4 });
        }

        [Fact]
        public void Konditionsfilter_vergleicht_ohne_die_Konditionsgruppe()
        {
            var filter = new KonditionFilterParameter { KeyLief = 12, KeyAgru = 3, KeyFili = 1 };

            // KeyKonditionsgruppe is left out of the comparison, while KeyFili is part of it.
            Assert.Equal(filter, new KonditionFilterParameter { KeyLief = 12, KeyAgru = 3, KeyFili = 1, KeyKonditionsgruppe = 9 });
            Assert.NotEqual(filter, new KonditionFilterParameter { KeyLief = 12, KeyAgru = 3 });
        }
    }
}
