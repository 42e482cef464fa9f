/*
 * Tests the validation rule lists. Each Pruefung class runs its rules for one named property or,
 * with an empty name, for the whole record. The messages are collected in an error object that is
 * queried through HatFehler and Fehlermeldungen. FuehrePruefungenDurch returns that object, while
 * Pruefe stores it in Fehler. Records expose the same results through a per-property indexer and
 * an Error text, and each call reports only the errors of the record it was given.
 */
using System;
using System.Collections.ObjectModel;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J02_PruefungTests
    {
        /// <summary>
        /// Colour and date pass, but the material value fails one rule, so the tests below expect
        /// exactly one message from it.
        /// </summary>
        private static Aaus _ErzeugeAusfuehrung()
        {
            return new Aaus { aaus_anlagedatum = new DateTime(2020, 1, 1), aaus_farbe = "ROT", aaus_matr = "LEDR" };
        }

        [Fact]
        public void J02_Regelliste_prueft_eine_Eigenschaft_oder_den_ganzen_Datensatz()
        {
            var pruefung = new AausPruefung();
            var ausfuehrung = _ErzeugeAusfuehrung();

            Assert.False(pruefung.FuehrePruefungenDurch(ausfuehrung, "aaus_farbe").HatFehler());
            Assert.Single(pruefung.FuehrePruefungenDurch(ausfuehrung, "aaus_matr").Fehlermeldungen);
            // An empty property name runs every rule, and with only the material failing this
            // still gives a single message.
            Assert.Single(pruefung.FuehrePruefungenDurch(ausfuehrung, string.Empty).Fehlermeldungen);

            // A date of 31.12.1949 fails as well, so checking the whole record now yields two
            // messages.
            ausfuehrung.aaus_anlagedatum = new DateTime(1949, 12, 31);
            pruefung.Pruefe(ausfuehrung);
            Assert.Equal(2, pruefung.Fehler.Fehlermeldungen.Count);
        }

        [Fact]
        public void Datensatz_meldet_die_Fehler_seiner_Pruefung_je_Eigenschaft()
        {
            var ausfuehrung = _ErzeugeAusfuehrung();

            Assert.Equal(string.Empty, ausfuehrung["aaus_farbe"]);
            Assert.NotEqual(string.Empty, ausfuehrung["aaus_matr"]);
            // With only the material failing, Error carries the same text as that property's
            // indexer entry.
            Assert.Equal(ausfuehrung["aaus_matr"], ausfuehrung.Error);
        }

        [Fact]
        public void Ohne_Datensatz_meldet_die_Regelliste_einen_Fehler()
        {
            // A null record is reported as one message instead of throwing.
            Assert.Single(new AausPruefung().FuehrePruefungenDurch(null, string.Empty).Fehlermeldungen);
        }

        [Fact]
        public void Rollenpruefung_meldet_je_Aufruf_nur_die_Fehler_dieser_Rolle()
        {
            var pruefung = new BenutzerRollePruefung();

            // An empty name and an empty form give two messages. The second call returns none,
            // which shows that errors from the first call are not carried over.
            Assert.Equal(2, pruefung.FuehrePruefungenDurch(_Rolle("", ""), string.Empty).Fehlermeldungen.Count);
            Assert.False(pruefung.FuehrePruefungenDurch(_Rolle("Kasse", "KasseControl"), string.Empty).HatFehler());
        }

        /// <summary>
        /// Builds a role with one visibility permission for the given form and empty system and
        /// report permission lists.
        /// </summary>
        private static BenutzerRolle _Rolle(string bezeichnung, string formular)
        {
            return new BenutzerRolle
            {
                Rolle = new Bero { bero_bez = bezeichnung },
                Formularberechtigungen = new ObservableCollection<Fobe> { new Fobe { fobe_key_formular = formular, fobe_key_berechtigung = StandardFormularberechtigungen.IstSichtbar } },
                Systemberechtigungen = new ObservableCollection<Sybe>(),
                Auswertungberechtigungen = new ObservableCollection<Aube>()
            };
        }

        /// <summary>
        /// Category 0 requires adre_name1 and category 1 requires adre_firma. Each case checks one
        /// property alone.
        /// </summary>
        [Theory]
        [InlineData(0, "adre_name1", 1)]
        [InlineData(0, "adre_firma", 0)]
        [InlineData(1, "adre_name1", 0)]
        [InlineData(1, "adre_firma", 1)]
        public void Adresse_verlangt_je_Kategorie_Person_oder_Firma(byte kategorie, string eigenschaft, int fehler)
        {
            var adresse = new Adre { adre_kategorie = kategorie };

            Assert.Equal(fehler, new AdrePruefung().FuehrePruefungenDurch(adresse, eigenschaft).Fehlermeldungen.Count);
        }

        /// <summary>
        /// Attribute arguments cannot be decimal, so the rates arrive as double and are cast. Null
        /// and zero pass, and only -1 is rejected.
        /// </summary>
        [Theory]
        [InlineData(null, 0)]
        [InlineData(0.0, 0)]
        [InlineData(-1.0, 1)]
        public void Kreditkarte_weist_nur_negativen_Provisionssatz_zurueck(double? satz, int fehler)
        {
            var karte = new Krka { krka_provsatz = (decimal?)satz };

            Assert.Equal(fehler, new KrkaPruefung().FuehrePruefungenDurch(karte, "krka_provsatz").Fehlermeldungen.Count);
        }

        [Fact]
        public void Systemberechtigung_ohne_festgelegte_Art_meldet_einen_Fehler()
        {
            var berechtigung = new Sybe { sybe_key_berechtigung = "Kasse", Art = Sybe.Arten.Undefiniert };

            // An Art of Undefiniert is rejected when sybe_art is checked.
            Assert.Single(new SybePruefung().FuehrePruefungenDurch(berechtigung, "sybe_art").Fehlermeldungen);
        }
    }
}
