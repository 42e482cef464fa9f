/*
 * Turns a chosen query period (this or last week, this or last month, this year, the current
 * season) into a Zeitraum whose ends are counted from an injectable today. It also derives
 * comparison ranges one or two years or periods back. Each public method first stores the column
 * name in _Feldname, and every range is built by _ErstelleZeitraumFuer, which copies that name in,
 * so results carry the name from the latest public call. Current ranges are cut off at today.
 * Several comparison ranges reuse the day count of the current range, and week ranges moved by
 * whole years are snapped to a Monday.
 */
using System;

namespace GlobaleDefinitionen
{
    public class AbfrageZeitraumWandler : IAbfrageZeitraumWandler
    {
        /// <summary>
        /// Yields today at midnight by default. As an internal delegate it can be replaced within
        /// the assembly to fix the current day. It is called afresh on each use, so one conversion
        /// may read it several times.
        /// </summary>
        internal Func<DateTime> _AktuellesDatum = () => DateTime.Today;

        /// <summary>
        /// Shared between calls: every public method writes it, and each Zeitraum creation reads
        /// it. Two overlapping calls on one instance would therefore stamp whichever name was
        /// written last.
        /// </summary>
        private string _Feldname;

        public IZeitraum WandleAbfrageZeitraum(string feldname, AbfrageZeitraum abfrageZeitraum, Sais aktuelleSaison)
        {
            _Feldname = feldname;
            // Individuell, and any other value not listed, falls through to
            // ArgumentOutOfRangeException. Only AktuelleSaison reads aktuelleSaison.
            switch (abfrageZeitraum)
            {
                case AbfrageZeitraum.DieseWoche:
                    return _ErmittleDieseWoche();
                case AbfrageZeitraum.LetzteWoche:
                    return _ErmittleLetzteWoche();
                case AbfrageZeitraum.DiesenMonat:
                    return _ErmittleDiesenMonat();
                case AbfrageZeitraum.LetztenMonat:
                    return _ErmittleLetztenMonat();
                case AbfrageZeitraum.DiesesJahr:
                    return _ErmittleDiesesJahr();
                case AbfrageZeitraum.AktuelleSaison:
                    return _ErmittleSaisonzeitraumAus(aktuelleSaison);
            }
            throw new ArgumentOutOfRangeException("abfrageZeitraum");
        }

        public IZeitraum WandleVergleichszeitraum(IZeitraum zeitraum, AbfrageZeitraum abfrageZeitraum, Vergleichszeitraum vergleichszeitraum, Sais vorSaison)
        {
            // zeitraum must not be null even for Ohne, because its Spalte is read before the
            // switch. Ohne then yields null instead of a range.
            _Feldname = zeitraum.Spalte;
            switch (vergleichszeitraum)
            {
                case Vergleichszeitraum.Ohne:
                    return null;
                case Vergleichszeitraum.Vorjahreszeitraum:
                    return _ErmittleVorjahreszeitraumFuer(zeitraum, abfrageZeitraum);
                case Vergleichszeitraum.Vorperiode:
                    return _ErmittleVorperiodeFuer(zeitraum, abfrageZeitraum, vorSaison);
                case Vergleichszeitraum.Vorvorjahreszeitraum:
                    return _ErmittleVorvorjahreszeitraumFuer(zeitraum, abfrageZeitraum);
                case Vergleichszeitraum.Vorvorperiode:
                    return _ErmittleVorvorperiodeFuer(zeitraum, abfrageZeitraum, vorSaison);
                

            }
            throw new ArgumentOutOfRangeException("vergleichszeitraum");
        }

        public IZeitraum ErstelleZeitraumFuer(string feldname, DateTime von, DateTime bis)
        {
            _Feldname = feldname;
            // Builds the range exactly as given, without the cut-off at today that the preset
            // periods get.
            return _ErstelleZeitraumFuer(von, bis);
        }

        private IZeitraum _ErmittleDieseWoche()
        {
            var montag = _ErmittleMontagDieserWoche();
            var sonntag = montag.AddDays(6);
            // The Sunday is clamped to today, so on a Wednesday this week runs from Monday to
            // Wednesday.
            return _ErstelleZeitraumFuer(montag, _FangeZukuenftigesDatumAb(sonntag));
        }

        private IZeitraum _ErmittleLetzteWoche()
        {
            var montag = _ErmittleMontagLetzterWoche();
            var sonntag = montag.AddDays(6);
            // No clamping here, since last week's Sunday is always before today.
            return _ErstelleZeitraumFuer(montag, sonntag);
        }

        private IZeitraum _ErmittleVorwocheVon(IZeitraum zeitraum)
        {
            // A fixed seven days, so it returns the whole week before the given one.
            return _ErmittleVorwocheFuer(zeitraum, 7);
        }

        /// <summary>
        /// Starts seven days before zeitraum.Von and ends at that start plus tage - 1. Example:
        /// this week Monday to Wednesday gives tage 3, so the result runs from last Monday to last
        /// Wednesday.
        /// </summary>
        private IZeitraum _ErmittleVorwocheFuer(IZeitraum zeitraum, int tage)
        {
            var vonDerVorwoche = zeitraum.Von.AddDays(-7);
            var bisDerVorwoche = vonDerVorwoche.AddDays(tage - 1);
            return _ErstelleZeitraumFuer(vonDerVorwoche, bisDerVorwoche);
        }

        private IZeitraum _ErmittleDiesenMonat()
        {
            var ersterTagDesAktuellenMonats = _ErmittleErstenTagDesMonatsFuer(_AktuellesDatum());
            var letzterTagDesAktuellenMonats = _ErmittleLetztenTagDesMonatsFuer(ersterTagDesAktuellenMonats);
            // Only the end is clamped: on the tenth day of a month this runs from the first to the
            // tenth.
            return _ErstelleZeitraumFuer(ersterTagDesAktuellenMonats, _FangeZukuenftigesDatumAb(letzterTagDesAktuellenMonats));
        }

        private IZeitraum _ErmittleLetztenMonat()
        {
            // Only Von of this month's range is used, so its clamped end has no effect on the full
            // previous month.
            return _ErmittleVormonatVon(_ErmittleDiesenMonat());
        }

        private IZeitraum _ErmittleVormonatVon(IZeitraum zeitraum)
        {
            // Von is always the first of a month on every path here, so AddMonths(-1) never has to
            // shorten the day.
            var ersterTagDesVormonats = _ErmittleErstenTagDesMonatsFuer(zeitraum.Von.AddMonths(-1));
            var letzterTagDesVormonats = _ErmittleLetztenTagDesMonatsFuer(ersterTagDesVormonats);
            return _ErstelleZeitraumFuer(ersterTagDesVormonats, letzterTagDesVormonats);
        }

        /// <summary>
        /// Same length rule, counted from the first of the previous month. This month's 1st to 10th
        /// gives tage 10, so the result is the previous month's 1st to 10th. It ends at the
        /// previous month's last day at the latest.
        /// </summary>
        private IZeitraum _ErmittleVormonatFuer(IZeitraum zeitraum, int tage)
        {
            var ersterTagDesVormonats = _ErmittleErstenTagDesMonatsFuer(zeitraum.Von.AddMonths(-1));
            var bisDerVormonat = ersterTagDesVormonats.AddDays(tage - 1);
            var letzterTagDesVormonats = _ErmittleLetztenTagDesMonatsFuer(ersterTagDesVormonats);
            return _ErstelleZeitraumFuer(ersterTagDesVormonats, bisDerVormonat > letzterTagDesVormonats ? letzterTagDesVormonats : bisDerVormonat);
        }

        private IZeitraum _ErmittleDiesesJahr()
        {
            // Reads today twice, once per end. The year end is clamped to today, so the range
            // stops at today.
            return _ErstelleZeitraumFuer(new DateTime(_AktuellesDatum().Year, 1, 1), _FangeZukuenftigesDatumAb(new DateTime(_AktuellesDatum().Year, 12, 31)));
        }

        private IZeitraum _ErmittleLetztesJahr()
        {
            // This year's end was clamped to today, so last year ends on today's day and month one
            // year back. A leap day becomes the 28th of February under AddYears.
            var dieseszeitraum = _ErmittleDiesesJahr();
            dieseszeitraum.Von = dieseszeitraum.Von.AddYears(-1);
            dieseszeitraum.Bis = dieseszeitraum.Bis.AddYears(-1);
            return dieseszeitraum;
        }

        private IZeitraum _ErmittleSaisonzeitraumAus(Sais saison)
        {
            // The season start is kept as given. The season end is clamped to today while the
            // season is still running.
            return _ErstelleZeitraumFuer(saison.sais_von, _FangeZukuenftigesDatumAb(saison.sais_bis));
        }

        private IZeitraum _ErmittleVorSaisonzeitraumAus(Sais saison, int tage)
        {
            // Counts tage days from the start of the given season and clamps that end to today.
            // For example, tage 30 ends on the season's thirtieth day.
            return _ErstelleZeitraumFuer(saison.sais_von, _FangeZukuenftigesDatumAb(saison.sais_von.AddDays(tage - 1)));
        }

        private bool _IstSonntag(DateTime datum)
        {
            return datum.DayOfWeek.Equals(DayOfWeek.Sunday);
        }

        private DateTime _ErmittleMontagDieserWoche()
        {
            return _ErmittleMontagAusWocheMit(_AktuellesDatum());
        }

        private DateTime _ErmittleMontagLetzterWoche()
        {
            return _ErmittleMontagDerVorwocheVon(_ErmittleMontagDieserWoche());
        }

        private DateTime _ErmittleMontagDerVorwocheVon(DateTime montag)
        {
            return montag.AddDays(-7);
        }

        private DateTime _ErmittleMontagAusWocheMit(DateTime datum)
        {
            // DayOfWeek counts Sunday as 0, so 1 - day moves Monday to Saturday back to their own
            // Monday; Thursday (4), for example, goes back 3 days. A Sunday would move forward to
            // the next Monday, hence the -6 branch.
            return _IstSonntag(datum) ? datum.AddDays(-6) : datum.AddDays(1 - Convert.ToInt32(datum.DayOfWeek));
        }

        private DateTime _ErmittleNaechstliegendenMontagFuer(IZeitraum zeitraum)
        {
            // DayOfWeek counts Sunday as 0, so the greater-than-4 test below catches only Friday
            // and Saturday. That is why Sunday needs its own check.
            var datum = zeitraum.Von;
            // Monday to Thursday go back to their own Monday, and Friday to Sunday move on to the
            // next one. The result is the Monday nearest to Von.
            if ((int)datum.DayOfWeek > 4 || _IstSonntag(datum))
                return _ErmittleMontagAusWocheMit(zeitraum.Von).AddDays(7);
            return _ErmittleMontagAusWocheMit(zeitraum.Von);
        }

        private DateTime _ErmittleErstenTagDesMonatsFuer(DateTime aktuellesDatum)
        {
            return new DateTime(aktuellesDatum.Year, aktuellesDatum.Month, 1);
        }

        private DateTime _ErmittleLetztenTagDesMonatsFuer(DateTime datum)
        {
            // DaysInMonth accounts for leap years, so February ends on the 29th in those years.
            return new DateTime(datum.Year, datum.Month, DateTime.DaysInMonth(datum.Year, datum.Month));
        }

        private DateTime _FangeZukuenftigesDatumAb(DateTime datum)
        {
            // Returns today when datum is later than today, and datum unchanged otherwise. A datum
            // equal to today is kept.
            return datum.CompareTo(_AktuellesDatum()).Equals(1) ? _AktuellesDatum() : datum;
        }

        private IZeitraum _ErstelleZeitraumFuer(DateTime von, DateTime bis)
        {
            // Every range in this class is created here as a new object. The year shifts applied
            // afterwards to Von and Bis therefore change only that one result.
            return new Zeitraum
            {
                Spalte = _Feldname,
                Art = ZeitraumArt.VonBis,
                Von = von,
                Bis = bis,
                OhneExakteUhrzeit = true,
                Jzkz = ZeitraumJzkz.Alle
            };
        }

        private IZeitraum _ErmittleVorjahreszeitraumFuer(IZeitraum zeitraum, AbfrageZeitraum abfrageZeitraum)
        {
            // Rebinds the parameter to a new shifted range, leaving the caller's zeitraum
            // unchanged. For week queries the result is then realigned to a Monday.
            zeitraum = _ErstelleZeitraumFuer(zeitraum.Von.AddYears(-1), zeitraum.Bis.AddYears(-1));
            return _IstAbfragezeitraumWoche(abfrageZeitraum) ? _ErmittleVorjahreszeitraumFuerWochen(zeitraum) : zeitraum;
        }

        private bool _IstAbfragezeitraumWoche(AbfrageZeitraum abfrageZeitraum)
        {
            return abfrageZeitraum.Equals(AbfrageZeitraum.DieseWoche) || abfrageZeitraum.Equals(AbfrageZeitraum.LetzteWoche);
        }

        private IZeitraum _ErmittleVorjahreszeitraumFuerWochen(IZeitraum zeitraum)
        {
            // Example: this week's Monday to Wednesday, moved back 365 days, starts on a Sunday.
            // Sunday snaps forward to the next Monday, and the result runs from that Monday for
            // the same day count.
            var anzahlTageZeitraum = _ErmittleAnzahlTageIn(zeitraum);
            var naechsterMontag = _ErmittleNaechstliegendenMontagFuer(zeitraum);
            var naechsterSonntag = naechsterMontag.AddDays(anzahlTageZeitraum - 1);
            return _ErstelleZeitraumFuer(naechsterMontag, naechsterSonntag);
        }

        private int _ErmittleAnzahlTageIn(IZeitraum zeitraum)
        {
            // The ranges end at 23:59:59, so the rounded difference counts both ends: Monday to
            // Wednesday gives 3.
            var zeitspanne = zeitraum.Bis.Subtract(zeitraum.Von);
            return (int)Math.Round(zeitspanne.TotalDays);
        }

        private IZeitraum _ErmittleVorperiodeFuer(IZeitraum zeitraum, AbfrageZeitraum abfrageZeitraum, Sais vorSaison)
        {
            // The day count is used only by AktuelleSaison, DieseWoche and DiesenMonat. DieseWoche
            // and DiesenMonat recompute the current range from today rather than taking zeitraum's
            // dates, so only its length carries over.
            var anzahlTage = _ErmittleAnzahlTageIn(zeitraum);
            switch (abfrageZeitraum)
            {
                case AbfrageZeitraum.AktuelleSaison:
                    return _ErmittleVorSaisonzeitraumAus(vorSaison, anzahlTage);
                case AbfrageZeitraum.DieseWoche:
                    var dieseWoche = _ErmittleDieseWoche();
                    return _ErmittleVorwocheFuer(dieseWoche, anzahlTage);
                case AbfrageZeitraum.LetzteWoche:
                    var letzteWoche = _ErmittleLetzteWoche();
                    // A full seven days: the week before last week.
                    return _ErmittleVorwocheVon(letzteWoche);
                case AbfrageZeitraum.DiesenMonat:
                    var diesenMonat = _ErmittleDiesenMonat();
                    return _ErmittleVormonatFuer(diesenMonat, anzahlTage);
                case AbfrageZeitraum.LetztenMonat:
                    var letztenMonat = _ErmittleLetztenMonat();
                    // The month before last, in full.
                    return _ErmittleVormonatVon(letztenMonat);
                case AbfrageZeitraum.DiesesJahr:
                    // Last year, from its first day up to today's day and month one year back.
                    return _ErmittleLetztesJahr();
                case AbfrageZeitraum.Individuell:
                    // Individuell yields null, while values not listed throw.
                    return null;
            }
            throw new ArgumentOutOfRangeException("abfrageZeitraum");
        }

        private IZeitraum _ErmittleVorvorjahreszeitraumFuer(IZeitraum zeitraum, AbfrageZeitraum abfrageZeitraum)
        {
            // Two years back, with the same Monday realignment for week queries.
            zeitraum = _ErstelleZeitraumFuer(zeitraum.Von.AddYears(-2), zeitraum.Bis.AddYears(-2));
            return _IstAbfragezeitraumWoche(abfrageZeitraum) ? _ErmittleVorjahreszeitraumFuerWochen(zeitraum) : zeitraum;
        }

        private IZeitraum _ErmittleVorvorperiodeFuer(IZeitraum zeitraum, AbfrageZeitraum abfrageZeitraum, Sais vorSaison)
        {
            // The doubled count is used only for AktuelleSaison. The week and month cases take the
            // single count from zeitraum.
            var anzahlTage = _ErmittleAnzahlTageFuerVorvorPeriode(zeitraum);
            switch (abfrageZeitraum)
            {
                case AbfrageZeitraum.AktuelleSaison:
                    return _ErmittleVorSaisonzeitraumAus(vorSaison, anzahlTage);
                case AbfrageZeitraum.DieseWoche:
                    var vorwoche = _ErmittleLetzteWoche();
                    // Last week moved back seven more days, keeping the current week's length. On
                    // a Wednesday this gives Monday to Wednesday of the week before last.
                    return _ErmittleVorwocheFuer(vorwoche, _ErmittleAnzahlTageIn(zeitraum));
                case AbfrageZeitraum.LetzteWoche:
                    // The 14-day span starts on the Monday two weeks back. Moving that start back
                    // seven days gives a seven-day span from the Monday three weeks back to the
                    // following Sunday.
                    var letzteWoche = _ErmittleVorletzteWoche();
                    return _ErmittleVorwocheVon(letzteWoche);
                case AbfrageZeitraum.DiesenMonat:
                    var vormonat = _ErmittleLetztenMonat();
                    // Last month is passed in, so the result is the month before last, cut to the
                    // current month's day count.
                    return _ErmittleVormonatFuer(vormonat, _ErmittleAnzahlTageIn(zeitraum));
                case AbfrageZeitraum.LetztenMonat:
                    var letzterMonat = _ErmittleVorletztenMonat();
                    // The month two back is passed in, so the result is the month three months
                    // before this one, in full.
                    return _ErmittleVormonatVon(letzterMonat);
                case AbfrageZeitraum.DiesesJahr:
                    // Two years back, ending on today's day and month.
                    return _ErmittleVorletztesJahr();
                case AbfrageZeitraum.Individuell:
                    return null;
            }
            throw new ArgumentOutOfRangeException("abfrageZeitraum");
        }

        /// <summary>
        /// Doubles the day count of zeitraum, so Monday to Wednesday gives 3 and then 6.
        /// </summary>
        private int _ErmittleAnzahlTageFuerVorvorPeriode(IZeitraum zeitraum)
        {
            var anzahlTageInZeitraum = _ErmittleAnzahlTageIn(zeitraum);
            return anzahlTageInZeitraum * 2;
        }

        private IZeitraum _ErmittleVorletzteWoche()
        {
            var montag = _ErmittleMontagVorletzterWoche();
            // Thirteen days added make the range run from the Monday two weeks back through last
            // week's Sunday.
            var sonntag = montag.AddDays(13);
            return _ErstelleZeitraumFuer(montag, sonntag);
        }

        private DateTime _ErmittleMontagVorletzterWoche()
        {
            return _ErmittleMontagDerVorvorwocheVon(_ErmittleMontagDieserWoche());
        }

        private DateTime _ErmittleMontagDerVorvorwocheVon(DateTime montag)
        {
            return montag.AddDays(-14);
        }

        private IZeitraum _ErmittleVorletztenMonat()
        {
            return _ErmittleVorvormonatVon(_ErmittleDiesenMonat());
        }

        private IZeitraum _ErmittleVorvormonatVon(IZeitraum zeitraum)
        {
            // Von is the first of a month, so going back two months always keeps a valid day.
            var ersterTagDerVormonat = _ErmittleErstenTagDesMonatsFuer(zeitraum.Von.AddMonths(-2));
            var letzterTagDesVormonat = _ErmittleLetztenTagDesMonatsFuer(ersterTagDerVormonat);
            return _ErstelleZeitraumFuer(ersterTagDerVormonat, letzterTagDesVormonat);
        }

        private IZeitraum _ErmittleVorletztesJahr()
        {
            var letztesJahr = _ErmittleDiesesJahr();
            letztesJahr.Von = letztesJahr.Von.AddYears(-2);
            letztesJahr.Bis = letztesJahr.Bis.AddYears(-2);
            return letztesJahr;
        }
    }
}
