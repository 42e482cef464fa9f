/*
 * Tests the list column catalogues. Each ListenDefinitionen class is a dictionary from column
 * reference to ListenDefinition. ErmittleFehlendeDefinitionen compares stored Ferg rows by their
 * reference number against the columns the catalogue requires, and returns the missing definitions
 * under their reference. Further checks cover that keys match Reihenfolge, that field names carry
 * their table prefix, that field names are unique, and how the Mppa catalogue recognises a stored
 * column by its resource key.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Auswertung.Listen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J16_ListenDefinitionenTests
    {
        /// <summary>
        /// A stored column is identified only by its reference number. Its area and visibility are
        /// fixed.
        /// </summary>
        private static Ferg _Spalte(short referenz)
        {
            return new Ferg { ferg_listenreferenz = referenz, ferg_bereich = "Oben", ferg_sichtbar = true };
        }

        [Fact]
        public void J16_Katalog_findet_die_fehlenden_Spalten()
        {
            var katalog = new AubListenDefinitionen();
            var gespeichert = new ObservableCollection<Ferg> { _Spalte(0), _Spalte(26), _Spalte(26), _Spalte(99) };

            // Stored are 0, 26 twice and 99. The duplicate and the unknown reference cause no
            // error, and the remaining required references 1, 28, 45, 46 and 47 come back as the
            // catalogue's own instances.
            var fehlend = katalog.ErmittleFehlendeDefinitionen(gespeichert);

            Assert.Equal(new[] { 1, 28, 45, 46, 47 }, fehlend.Keys.OrderBy(k => k));
            Assert.Same(katalog[28], fehlend[28]);
            Assert.Equal(45, katalog.Count);
        }

        [Fact]
        public void Ohne_gespeicherte_Spalten_fehlen_alle_Pflichtspalten()
        {
            var katalog = new AubListenDefinitionen();
            var pflicht = new[] { 0, 1, 26, 28, 45, 46, 47 };

            // A null list and an empty list both return the full required set.
            Assert.Equal(pflicht, katalog.ErmittleFehlendeDefinitionen(null).Keys.OrderBy(k => k));
            Assert.Equal(pflicht, katalog.ErmittleFehlendeDefinitionen(new ObservableCollection<Ferg>()).Keys.OrderBy(k => k));
        }

        [Fact]
        public void Kassenbericht_meldet_die_Pflichtspalten_ausser_den_gespeicherten()
        {
            var katalog = new TgbListenDefinitionen();
            // Four groups of ten consecutive references, starting at 113, 124, 135 and 146.
            var gruppenspalten = new[] { 113, 124, 135, 146 }.SelectMany(start => Enumerable.Range(start, 10));

            // With only 0 and 156 stored, the missing set is reference 6 plus the forty group
            // columns.
            var fehlend = katalog.ErmittleFehlendeDefinitionen(new List<Ferg> { _Spalte(0), _Spalte(156) });

            Assert.Equal(165, katalog.Count);
            Assert.True(katalog[0].ImmerHinzufuegen);
            Assert.Equal(new[] { 6 }.Concat(gruppenspalten), fehlend.Keys.OrderBy(k => k));
        }

        /// <summary>
        /// Supplies one instance of each catalogue to the theory below.
        /// </summary>
        public static IEnumerable<object[]> Kataloge()
        {
            yield return new object[] { new TgbListenDefinitionen() };
            yield return new object[] { new AubListenDefinitionen() };
            yield return new object[] { new BubListenDefinitionen() };
            yield return new object[] { new NosmListenDefinitionen() };
            yield return new object[] { new MppaListenDefinitionen() };
        }

        [Theory]
        [MemberData(nameof(Kataloge))]
        public void Schluessel_und_Reihenfolge_stimmen_ueberein(Dictionary<int, ListenDefinition> katalog)
        {
            // Each key equals the entry's Reihenfolge, so lookup and sort order cannot drift
            // apart.
            Assert.All(katalog, eintrag => Assert.Equal(eintrag.Key, eintrag.Value.Reihenfolge));
        }

        [Fact]
        public void Spalten_stehen_in_der_Tabelle_ihres_Feldes_und_jedes_Feld_nur_einmal()
        {
            // Entries without a table are skipped, and all others must have field names of the
            // form "table_...".
            var belege = new BubListenDefinitionen().Values.Where(d => d.Tabelle != string.Empty);
            var preisaktualisierung = new PreisaktualisierungListenDefinitionen().Values;

            Assert.All(belege, d => Assert.StartsWith(d.Tabelle + "_", d.Feldname));
            Assert.Equal(preisaktualisierung.Count, preisaktualisierung.Select(d => d.Feldname).Distinct().Count());
        }

        [Theory]
        [InlineData("identnr", 1, true)]
        [InlineData("Identnr", 2, false)]
        [InlineData("Unbekannt", 0, false)]
        [InlineData(" ", 1, false)]
        public void Mppa_erkennt_eine_gespeicherte_Spalte_an_ihrem_Text(string resourceKey, short referenz, bool erwartet)
        {
            var katalog = new MppaListenDefinitionen();

            Assert.Equal(erwartet, katalog.IstDieSpalteVorhanden(new List<Ferg> { _Spalte(referenz) }, resourceKey));
        }
    }
}
