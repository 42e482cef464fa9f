/*
 * Checks the settings code in five areas: labels of grouping levels taken from stored options,
 * preferring a user's own option over the general one, validating the base settings, reading the
 * marketplace number from a feature key, and the unsaved-changes state after a reset. Options are
 * built as rows with _Option and handed to OptiImplementation or held in a plain list. The shared
 * _Parameter is the caller context given to the label provider.
 */
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Einstellungenverwaltung;
using GlobaleDefinitionen.Extensions;
using Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J19_EinstellungenTests
    {
        /// <summary>
        /// Caller context with client 1 and user 5, shared by the label tests and passed to the
        /// provider unchanged.
        /// </summary>
        private static readonly ServerParameter _Parameter = new ServerParameter { Mandant = 1, UserId = 5 };

        /// <summary>
        /// Builds one stored option row. A user id of 0 marks the general row, which a user without
        /// an own row falls back to, as the user-option theory below shows.
        /// </summary>
        private static Opti _Option(short nummer, short userId, string wert)
        {
            return new Opti { opti_option = nummer, opti_userid = userId, opti_wert = wert };
        }

        [Fact]
        public void J19_Bezeichnung_einer_Eigenschaft_aus_den_Optionen()
        {
            var optionen = new OptiImplementation(_Option(522, 0, "Schaftweite"), _Option(523, 0, ""), _Option(26, 0, "1"));
            var gemeldet = 0;

            // The third argument is a callback. The assertion right after construction shows it
            // has run once while the provider was built, before any lookup.
            var bereitsteller = new EigenschaftsBezeichnungsBereitsteller(_Parameter, optionen, () => gemeldet++);

            Assert.Equal(1, gemeldet);
            // Only Weite is renamed, to the text of option 522. The other levels return the text
            // passed in, whether an option row exists for them or not.
            Assert.Equal("Schaftweite", bereitsteller.ErmittelBezeichnung(GruppierungsebeneTyp.Weite, "Weite"));
            Assert.Equal("Erlebnisbereich", bereitsteller.ErmittelBezeichnung(GruppierungsebeneTyp.Erlebnisbereich, "Erlebnisbereich"));
            Assert.Equal("Sohle", bereitsteller.ErmittelBezeichnung(GruppierungsebeneTyp.Sohle, "Sohle"));
            Assert.Equal("Farbe", bereitsteller.ErmittelBezeichnung(GruppierungsebeneTyp.Farbe, "Farbe"));
        }

        [Fact]
        public void Leerer_Originaltext_einer_benannten_Eigenschaft_wird_abgewiesen()
        {
            var bereitsteller = new EigenschaftsBezeichnungsBereitsteller(_Parameter, new OptiImplementation(_Option(522, 0, "Schaftweite")));

            // A level that has a stored label still rejects an empty default text with
            // ArgumentNullException. A level without one returns the empty text as given.
            Assert.Throws<System.ArgumentNullException>(() => bereitsteller.ErmittelBezeichnung(GruppierungsebeneTyp.Weite, ""));
            Assert.Equal("", bereitsteller.ErmittelBezeichnung(GruppierungsebeneTyp.Farbe, ""));
        }

        [Theory]
        [InlineData(5, "eigen")]
        [InlineData(6, "allgemein")]
        public void Option_des_Benutzers_vor_der_allgemeinen(short userId, string wert)
        {
            // Option 26 has a general row (user 0) and a row for user 5, while option 27 exists
            // only for user 6. So user 5 gets "eigen", and user 6, who has no own row for 26,
            // falls back to "allgemein".
            var optionen = new List<Opti> { _Option(26, 0, "allgemein"), _Option(26, 5, "eigen"), _Option(27, 6, "andere") };

            Assert.Equal(wert, optionen.ErmittleOptionFuer(26, userId).opti_wert);
            // Option 27 has no general row and no row for user 5, so the lookup gives null rather
            // than user 6's row.
            Assert.Null(optionen.ErmittleOptionFuer(27, 5));
        }

        /// <summary>
        /// The rows show that a named property runs only its own check: a format with a blank fails
        /// the ArtikelFormat check, and branch 0 fails the Standardbuchungsfiliale check. An empty
        /// name runs all checks, giving two errors when both values are bad and none when both are
        /// good.
        /// </summary>
        [Theory]
        [InlineData("AA BB", 7, "ArtikelFormat", 1)]
        [InlineData("AABB", 0, "Standardbuchungsfiliale", 1)]
        [InlineData("AA BB", 0, "", 2)]
        [InlineData("AABB", 7, "", 0)]
        public void Grundeinstellung_wird_geprueft(string artikelFormat, int filiale, string eigenschaft, int fehler)
        {
            var einstellung = new Grundeinstellung { ArtikelFormat = artikelFormat, Standardbuchungsfiliale = filiale };

            Assert.Equal(fehler, new GrundeinstellungPruefung().FuehrePruefungenDurch(einstellung, eigenschaft).Fehlermeldungen.Count);
        }

        /// <summary>
        /// The number after the prefix mapl_ is read even with a blank before it. A key with any
        /// other prefix gives 0.
        /// </summary>
        [Theory]
        [InlineData("mapl_12", 12)]
        [InlineData("mapl_ 3", 3)]
        [InlineData("attr_farbe", 0)]
        public void Marktplatznummer_eines_Merkmals(string schluessel, int nummer)
        {
            Assert.Equal(nummer, new Aein { aein_key_aein = schluessel }.ErmittleMarkplatzNummer());
        }

        [Fact]
        public void Gespeicherte_Grundeinstellung_ohne_Filialverschiebung_ist_unveraendert()
        {
            var einstellung = new Grundeinstellung { ArtikelFormat = "0000" };

            // After the reset, a settings object whose branch was never shifted reports no unsaved
            // changes.
            einstellung.SetzeStatusZerueck();

            Assert.False(einstellung.HatUngespeicherteAenderungen());
        }
    }
}
