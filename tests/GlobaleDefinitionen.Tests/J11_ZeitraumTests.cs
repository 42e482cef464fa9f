/*
 * Tests how named query periods become concrete date ranges with comparison ranges, and how a
 * period is taken out of a filter list. AbfrageZeitraumWandler turns a named period into a
 * Zeitraum with Von and Bis. WandleVergleichszeitraum then derives the comparison range from that
 * result together with the same named period. ZeitraumErsteller does both steps from filter
 * criteria and removes the criteria it used from the list. Several tests depend on today's date:
 * the static fields are computed once from DateTime.Today, and _PruefeVergleich swaps the private
 * _AktuellesDatum delegate so that fixed dates can be checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J11_ZeitraumTests
    {
        /// <summary>
        /// Added to every expected Bis, because the asserts expect a range to end at 23:59:59 of
        /// its last day rather than at midnight.
        /// </summary>
        private static readonly TimeSpan _TagesEnde = new TimeSpan(23, 59, 59);
        /// <summary>
        /// The first day of the month before the machine's date, computed once at class load; on
        /// 2024-01-10, for example, this is 2023-12-01.
        /// </summary>
        private static readonly DateTime _ErsterDesLetztenMonats =
            new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);

        [Fact]
        public void J11_Letzter_Monat_und_seine_Vergleichszeitraeume()
        {
            var wandler = new AbfrageZeitraumWandler();

            // The null argument is passed unchanged to all three calls; both comparison calls
            // receive the converted month together with the same named period.
            var monat = wandler.WandleAbfrageZeitraum("bkor_datum", AbfrageZeitraum.LetztenMonat, null);
            var vorjahr = wandler.WandleVergleichszeitraum(monat, AbfrageZeitraum.LetztenMonat, Vergleichszeitraum.Vorjahreszeitraum, null);
            var vorperiode = wandler.WandleVergleichszeitraum(monat, AbfrageZeitraum.LetztenMonat, Vergleichszeitraum.Vorperiode, null);

            // The last day of the previous month is one month after its first day, minus one day:
            // 2023-12-01 gives 2023-12-31. Vorjahreszeitraum moves both ends back one year, and
            // Vorperiode is the month before, ending the day before that month's first day.
            var letzterTag = _ErsterDesLetztenMonats.AddMonths(1).AddDays(-1);
            Assert.Equal("bkor_datum", monat.Spalte);
            Assert.Equal(_ErsterDesLetztenMonats, monat.Von);
            Assert.Equal(letzterTag + _TagesEnde, monat.Bis);
            Assert.Equal(_ErsterDesLetztenMonats.AddYears(-1), vorjahr.Von);
            Assert.Equal(letzterTag.AddYears(-1) + _TagesEnde, vorjahr.Bis);
            Assert.Equal("bkor_datum", vorjahr.Spalte);
            Assert.Equal(_ErsterDesLetztenMonats.AddMonths(-1), vorperiode.Von);
            Assert.Equal(_ErsterDesLetztenMonats.AddDays(-1) + _TagesEnde, vorperiode.Bis);
        }

        [Fact]
        public void ZeitraumErsteller_nimmt_den_Zeitraum_aus_der_Filterliste()
        {
            // This branch criterion is the only entry not about the period, so it is the only one
            // expected to remain after ErstelleFuer.
            var filiale = Filterkriterium.FilterkriteriumFuer(Filtertyp.Normal, Operator.Equals, "bkor_key_fili", 3);
            var liste = new List<Filterkriterium>
            {
                Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.Zeitraum, "bkor_datum", AbfrageZeitraum.LetztenMonat),
                filiale
            };
            var ersteller = new ZeitraumErsteller();

            // ErstelleFuer returns true when it found a period for the column, and the assert at
            // 52 shows that the Zeitraum criterion is removed from the list while the branch
            // criterion stays.
            Assert.True(ersteller.ErstelleFuer("bkor_datum", liste, Vergleichszeitraum.Vorjahreszeitraum));

            Assert.Equal(_ErsterDesLetztenMonats, ersteller.ZeitraumAktuell.Von);
            Assert.Equal(_ErsterDesLetztenMonats.AddYears(-1), ersteller.ZeitraumVergleich.Von);
            Assert.Equal(new[] { filiale }, liste);
        }

        [Fact]
        public void Von_Bis_Kriterien_werden_zum_Zeitraum_und_aus_der_Liste_entfernt()
        {
            // Two open-ended bounds on the same column take the place of one Zeitraum criterion,
            // and ErstelleFilterkriterienFuer combines them into one range.
            var liste = new List<Filterkriterium>
            {
                Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.GroesserGleich, "bkor_datum", new DateTime(2023, 3, 1)),
                Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.KleinerGleich, "bkor_datum", new DateTime(2023, 3, 15))
            };
            var ersteller = new ZeitraumErsteller();

            Assert.True(ersteller.ErstelleFilterkriterienFuer("bkor_datum", liste, Vergleichszeitraum.Vorjahreszeitraum));

            Assert.Empty(liste);
            Assert.Equal(new DateTime(2023, 3, 1), ersteller.ZeitraumAktuell.Von);
            // The upper bound 2023-03-15 becomes 2023-03-15 23:59:59, so bookings made later on
            // that day still count.
            Assert.Equal(new DateTime(2023, 3, 15) + _TagesEnde, ersteller.ZeitraumAktuell.Bis);
            Assert.Equal(new DateTime(2022, 3, 1), ersteller.ZeitraumVergleich.Von);
            // ZeitraumFilter holds four criteria: a >= and <= pair for the current range, followed
            // by a pair for the comparison range. The first criterion keeps the original lower
            // bound.
            Assert.Equal(new[] { Operator.GroesserGleich, Operator.KleinerGleich, Operator.GroesserGleich, Operator.KleinerGleich },
                         ersteller.ZeitraumFilter.Select(f => f.Operator));
            Assert.Equal(new DateTime(2023, 3, 1), ersteller.ZeitraumFilter[0].Wert);
        }

        [Fact]
        public void Fehlende_Untergrenze_beginnt_1950_und_ohne_Vergleich_bleibt_er_leer()
        {
            // Only an upper bound is given, and the asserts expect the lower bound to default to
            // 1950-01-01.
            var liste = new List<Filterkriterium>
            {
                Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.KleinerGleich, "bkor_datum", new DateTime(2023, 3, 15))
            };
            var ersteller = new ZeitraumErsteller();

            Assert.True(ersteller.ErstelleFuer("bkor_datum", liste, Vergleichszeitraum.Ohne));

            Assert.Equal(new DateTime(1950, 1, 1), ersteller.ZeitraumAktuell.Von);
            // With Ohne no comparison range is built, so ZeitraumVergleich stays null, yet the
            // criterion is still removed from the list.
            Assert.Null(ersteller.ZeitraumVergleich);
            Assert.Empty(liste);
        }

        [Fact]
        public void Aktuelle_Saison_endet_heute_und_die_Saisons_werden_nach_aktiv_gewaehlt()
        {
            // Only the second season is active, and its end lies a year ahead, so the asserts show
            // that the current season is cut off at today.
            var saisons = new List<Sais>
            {
                new Sais { sais_aktiv = false, sais_von = new DateTime(2020, 1, 1), sais_bis = new DateTime(2020, 6, 30) },
                new Sais { sais_aktiv = true, sais_von = new DateTime(2021, 1, 1), sais_bis = DateTime.Today.AddYears(1) }
            };
            var ersteller = new ZeitraumErsteller();
            // The seasons are set before ErstelleFuer runs, because the AktuelleSaison criterion
            // is resolved against them.
            ersteller.SetzeSaisons(saisons);
            var liste = new List<Filterkriterium>
            {
                Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.Zeitraum, "bkor_datum", AbfrageZeitraum.AktuelleSaison)
            };

            Assert.True(ersteller.ErstelleFuer("bkor_datum", liste, Vergleichszeitraum.Vorperiode));

            Assert.Equal(new DateTime(2021, 1, 1), ersteller.ZeitraumAktuell.Von);
            Assert.Equal(DateTime.Today + _TagesEnde, ersteller.ZeitraumAktuell.Bis);
            // The Vorperiode of the active season is expected to start at the start of the
            // inactive 2020 season.
            Assert.Equal(new DateTime(2020, 1, 1), ersteller.ZeitraumVergleich.Von);
        }

        /// <summary>
        /// None of these three choices yields a comparison range for an Individuell range, so
        /// WandleVergleichszeitraum returns null.
        /// </summary>
        [Theory]
        [InlineData(Vergleichszeitraum.Ohne)]
        [InlineData(Vergleichszeitraum.Vorperiode)]
        [InlineData(Vergleichszeitraum.Vorvorperiode)]
        public void Ohne_Vergleich_und_Vorperioden_eines_eigenen_Zeitraums_sind_leer(Vergleichszeitraum vergleichszeitraum)
        {
            var wandler = new AbfrageZeitraumWandler();
            var zeitraum = wandler.ErstelleZeitraumFuer("bkor_datum", new DateTime(2023, 3, 1), new DateTime(2023, 3, 15));

            Assert.Null(wandler.WandleVergleichszeitraum(zeitraum, AbfrageZeitraum.Individuell, vergleichszeitraum, null));
        }

        [Fact]
        public void Ein_eigener_Zeitraum_laesst_sich_nicht_als_Abfragezeitraum_wandeln()
        {
            var wandler = new AbfrageZeitraumWandler();

            // Individuell has no dates of its own, so converting it throws
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => wandler.WandleAbfrageZeitraum("bkor_datum", AbfrageZeitraum.Individuell, null));
        }

        [Fact]
        public void Statementteil_nennt_die_Zeitraumnummer_und_die_Jahreszeit()
        {
            // Bis carries a time of 10:00, and the parameter check at 146 shows that this time is
            // replaced by the end of the day.
            var zeitraum = new Zeitraum
            {
                Spalte = "bkor_datum", SpalteJzKz = "bkor_jzkz", Jzkz = ZeitraumJzkz.Alle, Art = ZeitraumArt.VonBis,
                Von = new DateTime(2023, 3, 1), Bis = new DateTime(2023, 3, 15, 10, 0, 0)
            };

            // Number 2 gives the parameter names the suffix 2, so ranges with different numbers
            // get distinct parameter names.
            zeitraum.SetzeStatementFuerZeitraumNummer(2);

            // Jzkz Alle is expected to render as the condition bkor_jzkz = 0.
            Assert.Equal("(bkor_datum >= @DatumVon2 AND bkor_datum < @DatumBis2 AND bkor_jzkz = 0)", zeitraum.LiesStatementTeil());
            Assert.Equal(new DateTime(2023, 3, 15) + _TagesEnde, zeitraum.LiesStatementParameter()["@DatumBis2"]);
            // Number 4 is rejected, and the next assert shows that the failed call leaves the
            // statement built for number 2 unchanged.
            Assert.Throws<ArgumentOutOfRangeException>(() => zeitraum.SetzeStatementFuerZeitraumNummer(4));
            Assert.Equal("(bkor_datum >= @DatumVon2 AND bkor_datum < @DatumBis2 AND bkor_jzkz = 0)", zeitraum.LiesStatementTeil());
        }

        /// <summary>
        /// Sets the private _AktuellesDatum delegate by reflection to return the fixed date heute,
        /// then converts the period and checks only the comparison range. The field name must match
        /// exactly, or GetField returns null and SetValue throws NullReferenceException.
        /// </summary>
        private static void _PruefeVergleich(string heute, AbfrageZeitraum abfrageZeitraum, Vergleichszeitraum vergleichszeitraum, string von, string bis)
        {
            var wandler = new AbfrageZeitraumWandler();
            typeof(AbfrageZeitraumWandler).GetField("_AktuellesDatum", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(wandler, (Func<DateTime>)(() => DateTime.Parse(heute)));
            var zeitraum = wandler.WandleAbfrageZeitraum("bkor_datum", abfrageZeitraum, null);

            var vergleich = wandler.WandleVergleichszeitraum(zeitraum, abfrageZeitraum, vergleichszeitraum, null);

            Assert.Equal(DateTime.Parse(von), vergleich.Von);
            Assert.Equal(DateTime.Parse(bis) + _TagesEnde, vergleich.Bis);
        }

        /// <summary>
        /// 2026-12-19 is a Saturday and 2026-12-20 a Sunday. The week of both starts on Monday
        /// 2026-12-14, and both ends move back 364 days, to Monday 2025-12-15 and to 2025-12-20 or
        /// 2025-12-21, so the weekdays stay aligned.
        /// </summary>
        [Theory]
        [InlineData("2026-12-19", "2025-12-20")]
        [InlineData("2026-12-20", "2025-12-21")]
        public void Vorjahreswoche_beginnt_auch_sonntags_am_naechstliegenden_Montag(string heute, string bis)
        {
            _PruefeVergleich(heute, AbfrageZeitraum.DieseWoche, Vergleichszeitraum.Vorjahreszeitraum, "2025-12-15", bis);
        }

        /// <summary>
        /// On Wednesday 2026-12-16 this week is three days, from 12-14 to 12-16; its Vorperiode is
        /// 12-07 to 12-09 and its Vorvorperiode 11-30 to 12-02. This month runs from 12-01 to
        /// 12-16, so the Vorvorperiode is October 1 to 16.
        /// </summary>
        [Theory]
        [InlineData(AbfrageZeitraum.DieseWoche, "2026-11-30", "2026-12-02")]
        [InlineData(AbfrageZeitraum.DiesenMonat, "2026-10-01", "2026-10-16")]
        public void Vorvorperiode_liegt_vor_der_Vorperiode_und_ist_so_lang_wie_der_Zeitraum(AbfrageZeitraum abfrageZeitraum, string von, string bis)
        {
            _PruefeVergleich("2026-12-16", abfrageZeitraum, Vergleichszeitraum.Vorvorperiode, von, bis);
        }

        [Fact]
        public void Vorperiode_endet_spaetestens_am_letzten_Tag_des_Vormonats()
        {
            // Taken from 2027-03-31, the previous month would run from February 1 to 31, so it is
            // cut to 2027-02-28 because 2027 is not a leap year.
            _PruefeVergleich("2027-03-31", AbfrageZeitraum.DiesenMonat, Vergleichszeitraum.Vorperiode, "2027-02-01", "2027-02-28");
        }

        [Fact]
        public void Zeitraeume_mit_anderem_Ende_sind_ungleich()
        {
            var wandler = new AbfrageZeitraumWandler();
            // Two ranges with the same column and the same dates compare equal with IstGleich, and
            // a different end date alone makes them unequal.
            var maerz = (Zeitraum)wandler.ErstelleZeitraumFuer("bkor_datum", new DateTime(2023, 3, 1), new DateTime(2023, 3, 31));

            Assert.True(maerz.IstGleich(wandler.ErstelleZeitraumFuer("bkor_datum", new DateTime(2023, 3, 1), new DateTime(2023, 3, 31))));
            Assert.False(maerz.IstGleich(wandler.ErstelleZeitraumFuer("bkor_datum", new DateTime(2023, 3, 1), new DateTime(2023, 12, 31))));
        }
    }
}
