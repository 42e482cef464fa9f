/*
 * Turns the date filters for one field in a caller's filter list into date ranges. It uses either
 * a predefined period filter (Operator.Zeitraum), which IAbfrageZeitraumWandler converts, or an
 * individual range built from ≥ and ≤ filters with default bounds. The filters it uses are removed
 * from the caller's list in place. They are replaced by ZeitraumAktuell and, unless no comparison
 * is requested, ZeitraumVergleich. SetzeSaisons supplies the seasons passed to the converter; if
 * it has not run, null is passed. ErstelleFilterkriterienFuer wraps ErstelleFuer and turns both
 * ranges into inclusive date criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvoNex.Backend;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class ZeitraumErsteller : IZeitraumErsteller
    {
        public IZeitraum ZeitraumAktuell { get; private set; }
        public IZeitraum ZeitraumVergleich { get; private set; }
        public List<Filterkriterium> ZeitraumFilter { get; private set; }

        /// <summary>
        /// The parameterless constructor creates an AbfrageZeitraumWandler for this field.
        /// </summary>
        private readonly IAbfrageZeitraumWandler _AbfrageZeitraumWandler;

        private string _Feldname;
        private IList<Filterkriterium> _Filterliste;
        private Vergleichszeitraum _Vergleichszeitraum;
        protected Sais _VorSaison;
        protected Sais _AktuelleSaison;

        public ZeitraumErsteller() : this(new AbfrageZeitraumWandler())
        {
        }

        public ZeitraumErsteller(IAbfrageZeitraumWandler abfrageZeitraumWandler)
        {
            _AbfrageZeitraumWandler = abfrageZeitraumWandler;
        }

        public void SetzeSaisons(IList<Sais> saisons)
        {
            // Takes the first season flagged inactive and the first flagged active; either stays
            // null if none matches.
            _VorSaison = saisons.FirstOrDefault(_SaisonIstAktiv(false));
            _AktuelleSaison = saisons.FirstOrDefault(_SaisonIstAktiv(true));
        }

        public bool ErstelleFilterkriterienFuer(string feldname, IList<Filterkriterium> liste,
                                                Vergleichszeitraum vergleichszeitraum)
        {
            // On failure ZeitraumFilter keeps its value from the previous call.
            if (!ErstelleFuer(feldname, liste, vergleichszeitraum)) return false;
            // Both bounds are inclusive; Bis ends at 23:59:59 and the next period starts at 00:00,
            // so two adjacent periods never share a timestamp.
            ZeitraumFilter = new List<Filterkriterium>
            {
                _ErstelleFilterKriteriumFuerDatum(Operator.GroesserGleich, ZeitraumAktuell.Von),
                _ErstelleFilterKriteriumFuerDatum(Operator.KleinerGleich, ZeitraumAktuell.Bis)
            };
            // Non-null only when the comparison setting is not Ohne.
            if (ZeitraumVergleich != null)
            {
                ZeitraumFilter.Add(_ErstelleFilterKriteriumFuerDatum(Operator.GroesserGleich, ZeitraumVergleich.Von));
                ZeitraumFilter.Add(
                    _ErstelleFilterKriteriumFuerDatum(Operator.KleinerGleich, ZeitraumVergleich.Bis));
            }
            return true;
        }

        private Filterkriterium _ErstelleFilterKriteriumFuerDatum(string op, DateTime datum)
        {
            // Uses the field name stored by the last ErstelleFuer call.
            return Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, op, _Feldname, datum);
        }

        public bool ErstelleFuer(string feldname, IList<Filterkriterium> liste, Vergleichszeitraum vergleichszeitraum)
        {
            // Cleared first so that a call which returns early does not leave the ranges of an
            // earlier call.
            _SetzeZeitraeumeZurueck();
            _UebernehmeParameter(feldname, liste, vergleichszeitraum);
            var zeitraumFilter = _ErmittleZeitraumFilter();
            if (zeitraumFilter == null) return _ErstelleIndividuellenZeitraum();
            // The filter's Wert is cast directly; any other value type throws
            // InvalidCastException.
            _LegeZeitraeumeFestFuer((AbfrageZeitraum) zeitraumFilter.Wert);
            // Removed from the caller's list, since the computed ranges now stand for it.
            _EntferneFilter(new List<Filterkriterium> {zeitraumFilter});
            return true;
        }

        private void _LegeZeitraeumeFestFuer(AbfrageZeitraum abfrageZeitraum)
        {
            ZeitraumAktuell = _AbfrageZeitraumWandler.WandleAbfrageZeitraum(_Feldname, abfrageZeitraum, _AktuelleSaison);
            _LegeVergleichszeitraumFestFuer(abfrageZeitraum);
        }

        private bool _ErstelleIndividuellenZeitraum()
        {
            var filterVon = _ErmittleFilterFuerIndividuellenZeitraum(Operator.GroesserGleich);
            if (filterVon == null)
            {
                // A missing start filter is created with a fixed early date and added to the list,
                // and then removed again below.
                filterVon = Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.GroesserGleich,
                                                                _Feldname, new DateTime(1950, 1, 1));
                _Filterliste.Add(filterVon);
            }
            else if (filterVon.Wert == null) filterVon.Wert = new DateTime(1950, 1, 1);
            var filterBis = _ErmittleFilterFuerIndividuellenZeitraum(Operator.KleinerGleich);
            if (filterBis == null)
            {
                // A missing end filter defaults to the end of today through the
                // SetzeZeitAufTagesEnde extension.
                filterBis = Filterkriterium.FilterkriteriumFuer(Filtertyp.Tabellenfilter, Operator.GroesserGleich,
                                                                _Feldname, DateTime.Now.SetzeZeitAufTagesEnde());
                _Filterliste.Add(filterBis);
            }
            else if (filterBis.Wert == null) filterBis.Wert = DateTime.Now.SetzeZeitAufTagesEnde();
            var von = _ErmittleDatumAus(filterVon);
            var bis = _ErmittleDatumAus(filterBis);
            if (!von.HasValue || !bis.HasValue) return false;
            ZeitraumAktuell = _AbfrageZeitraumWandler.ErstelleZeitraumFuer(_Feldname, von.Value, bis.Value);
            _LegeVergleichszeitraumFestFuer(AbfrageZeitraum.Individuell);
            // Both filters leave the caller's list, including any added above.
            _EntferneFilter(new List<Filterkriterium> {filterVon, filterBis});
            return true;
        }

        private DateTime? _ErmittleDatumAus(Filterkriterium filter)
        {
            if (_FilterIstUngueltig(filter)) return null;
            // The cast throws if Wert holds something other than a DateTime.
            return (DateTime) filter.Wert;
        }

        private static bool _FilterIstUngueltig(Filterkriterium filter)
        {
            return filter == null || filter.Wert == null;
        }

        private void _LegeVergleichszeitraumFestFuer(AbfrageZeitraum abfrageZeitraum)
        {
            // With Ohne, ZeitraumVergleich stays null from the reset in ErstelleFuer.
            if (_Vergleichszeitraum.Equals(Vergleichszeitraum.Ohne)) return;
            ZeitraumVergleich =
                _AbfrageZeitraumWandler.WandleVergleichszeitraum(ZeitraumAktuell, abfrageZeitraum, _Vergleichszeitraum,
                                                                 _VorSaison);
        }

        private Filterkriterium _ErmittleFilterFuerIndividuellenZeitraum(string op)
        {
            // Returns only the first filter whose field name and operator string match exactly.
            return
                _Filterliste.FirstOrDefault(
                    x => !String.IsNullOrEmpty(x.Tabellenfeld) && x.Tabellenfeld.Equals(_Feldname) && x.Operator.Equals(op));
        }

        private Filterkriterium _ErmittleZeitraumFilter()
        {
            return _Filterliste.FirstOrDefault(x => x.Operator != null && x.Operator.Equals(Operator.Zeitraum) &&
                                                    x.Tabellenfeld != null && x.Tabellenfeld.Equals(_Feldname));
        }

        private void _EntferneFilter(IEnumerable<Filterkriterium> filter)
        {
            foreach (var f in filter)
            {
                _Filterliste.Remove(f);
            }
        }

        private void _UebernehmeParameter(string feldname, IList<Filterkriterium> liste, Vergleichszeitraum vergleichszeitraum)
        {
            _Feldname = feldname;
            _Filterliste = liste;
            _Vergleichszeitraum = vergleichszeitraum;
        }

        private void _SetzeZeitraeumeZurueck()
        {
            ZeitraumAktuell = null;
            ZeitraumVergleich = null;
        }

        private static Func<Sais, bool> _SaisonIstAktiv(bool aktiv)
        {
            // A null sais_aktiv never matches, whichever flag is requested.
            return x => x.sais_aktiv != null && x.sais_aktiv.Equals(aktiv);
        }
    }
}
