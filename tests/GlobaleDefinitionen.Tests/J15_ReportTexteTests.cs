/*
 * Tests the text variables of reports and the extension that turns an enum into a selection list.
 * KERVariablen and the other variable classes are dictionaries keyed by variable name, and they
 * take their texts from a resource manager. Texte is a manager backed by a dictionary that returns
 * null for unknown keys, which shows how missing texts are marked. The asserts on exact texts
 * expect German resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Auswertung.Listen;
using GlobaleDefinitionen.Extensions;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J15_ReportTexteTests
    {
        private class Texte : IWinWaResourcenManager
        {
            private readonly Dictionary<string, string> _Texte;

            public Texte(Dictionary<string, string> texte)
            {
                _Texte = texte;
            }

            public string this[string schluessel]
            {
                // An unknown key gives null instead of throwing, and AlsAbbildungsListe marks such
                // entries with "~".
                get { return _Texte.TryGetValue(schluessel, out var text) ? text : null; }
            }

            /// <summary>
            /// Left empty, since the dictionary holds texts for one language only.
            /// </summary>
            public void SetzeKulturAusSprache(string sprache)
            {
            }
        }

        [Fact]
        public void J15_Reportvariablen_kommen_aus_dem_Resourcenmanager()
        {
            // The two BruttoNettoEnum arguments choose the EK and VK labels, here net for EK and
            // gross for VK.
            var ker = new KERVariablen(StaticsResourcen.Resourcen, BruttoNettoEnum.Netto, BruttoNettoEnum.Brutto);
            var rfz = new RFZVariablen(StaticsResourcen.Resourcen);

            Assert.Equal("EK netto", ker["T_EKWERT"]);
            Assert.Equal("VK brutto", ker["T_VKWERT"]);
            Assert.Equal("Seite", ker["T_SEITE"]);
            Assert.Equal("ROH%", rfz["T_ROHERTRAG_PROZENT_KURZ"]);
            Assert.Equal("Übersicht Kennzahlen", rfz["T_BILDERLISTE"]);
        }

        [Fact]
        public void Neue_Initialisierung_folgt_den_Modi_und_setzt_Werte_zurueck()
        {
            var ker = new KERVariablen(new WinWaResourcenManager(), BruttoNettoEnum.Netto, BruttoNettoEnum.Netto);
            ker["V_FIRMENNAME"] = "Meier";

            // After reinitialising, EK follows Brutto, and VK with Keine still reads "VK brutto".
            // The value set for V_FIRMENNAME is cleared.
            ker.Initialisiere("de", BruttoNettoEnum.Brutto, BruttoNettoEnum.Keine);

            Assert.Equal("EK brutto", ker["T_EKWERT"]);
            Assert.Equal("VK brutto", ker["T_VKWERT"]);
            Assert.Null(ker["V_FIRMENNAME"]);
        }

        [Fact]
        public void Sprachkuerzel_ohne_eigene_Kultur_behaelt_die_Kultur()
        {
            var ker = new KERVariablen(new WinWaResourcenManager(), BruttoNettoEnum.Netto, BruttoNettoEnum.Brutto);

            // "D" is expected to leave the culture as it was, so the German texts still come
            // through.
            ker.Initialisiere("D", BruttoNettoEnum.Netto, BruttoNettoEnum.Brutto);

            Assert.Equal("Seite", ker["T_SEITE"]);
        }

        /// <summary>
        /// Each row pairs a report name, used in the failure message, with its variables. The
        /// BLDTexte result is turned into a Dictionary&lt;string, object&gt; to fit the parameter
        /// of the theory.
        /// </summary>
        public static IEnumerable<object[]> Reportvariablen()
        {
            var texte = StaticsResourcen.Resourcen;
            yield return new object[] { "KER", new KERVariablen(texte, BruttoNettoEnum.Netto, BruttoNettoEnum.Netto) };
            yield return new object[] { "RFZ", new RFZVariablen(texte) };
            yield return new object[] { "RETEB", new RETEBVariablen(texte) };
            yield return new object[] { "RETANKU", new RETANKUVariablen(texte) };
            yield return new object[] { "INVBEMA", new INVBEMAVariablen(texte) };
            yield return new object[] { "INVBEWA", new INVBEWAVariablen(texte) };
            yield return new object[] { "INVDIFF", new INVDIFFVariablen(texte) };
            yield return new object[] { "INVREAB", new INVREABVariablen(texte) };
            yield return new object[] { "INVSUM", new INVSUMVariablen(texte) };
            yield return new object[] { "Bestellbrief", new BestellbriefVariablen(texte) };
            yield return new object[] { "BLD", new BLDTexte(texte).ToDictionary(x => x.Key, x => (object)x.Value) };
        }

        [Theory]
        [MemberData(nameof(Reportvariablen))]
        public void Jede_Beschriftung_eines_Reports_hat_einen_Text(string report, Dictionary<string, object> variablen)
        {
            // A T_ entry counts as empty when its value is null, an empty string, or not a string
            // at all.
            var leer = variablen.Where(x => x.Key.StartsWith("T_") && string.IsNullOrEmpty(x.Value as string)).Select(x => x.Key);

            Assert.True(!leer.Any(), report + ": " + string.Join(", ", leer));
        }

        [Theory]
        [InlineData(0)]
        public void Undefinierter_Status_gibt_einen_Strich(int wert)
        {
            // Status value 0 is not defined and is expected to give "-".
            Assert.Equal("-", ((StatusTexte)wert).GetText());
        }

        [Fact]
        public void Enum_als_Auswahlliste_nimmt_Texte_vom_Manager_und_markiert_fehlende()
        {
            var texte = new Texte(new Dictionary<string, string> { { "Abbrechen", "Abbruch" } });

            // Only "Abbrechen" has a text; the other entries fall back to their enum name and get
            // "~" in front of their display text.
            var liste = typeof(DialogResult).AlsAbbildungsListe<int>(texte).Cast<Interfaces.EnumAbbildung>();

            // Kennzeichen holds the enum values as int 0, 1 and 2 because of the type argument.
            Assert.Equal(new IComparable[] { 0, 1, 2 }, liste.Select(x => x.Kennzeichen));
            Assert.Equal(new[] { "Ok", "Abbruch", "Nein" }, liste.Select(x => x.Bezeichnung));
            Assert.Equal(new[] { "~Ok", "Abbruch", "~Nein" }, liste.Select(x => x.Anzeigetext));
        }

        [Fact]
        public void Auswahlliste_verlangt_ein_Enum_und_einen_ganzzahligen_Typ()
        {
            // Three cases are rejected: a type that is not an enum, a floating-point target type,
            // and an enum as the target type.
            Assert.Throws<ArgumentException>(() => typeof(string).AlsAbbildungsListe<int>(null));
            Assert.Throws<ArgumentException>(() => typeof(DialogResult).AlsAbbildungsListe<double>(null));
            Assert.Throws<ArgumentException>(() => typeof(DialogResult).AlsAbbildungsListe<DialogResult>(null));
        }
    }
}
