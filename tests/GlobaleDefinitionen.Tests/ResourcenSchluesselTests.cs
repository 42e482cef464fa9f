/*
 * Checks that every resource key the production code reads has a non-empty text. It finds the src
 * folder by walking up from the test output folder and scans each .cs file outside obj and bin.
 * Three patterns catch quoted keys, and one catches StaticsResourcen members, whose values are
 * read by reflection. It then adds the StatusTexte member names, drops the empty key and looks up
 * each remaining key in the resource manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    /// <summary>
    /// Every key that the code of src/ reads has a text in Resourcen/Texte.resx.
    /// </summary>
    public class ResourcenSchluesselTests
    {
        /// <summary>
        /// Matches a quoted C# string literal and captures its content, allowing escaped characters
        /// inside. Regex.Unescape later turns these escapes into the actual key text.
        /// </summary>
        private const string _Text = "\"((?:[^\"\\\\]|\\\\.)*)\"";

        // Indexer reads of a resource manager, the keys handed to _ErstelleFehlertext, and the keys
        // of LocalizedDescription.
        private static readonly Regex[] _SchluesselMuster =
        {
            new Regex(@"(?:Resourcen|ResourcenManager|resourceManager)\s*\[\s*" + _Text + @"\s*\]"),
            new Regex(@"_ErstelleFehlertext\s*\(\s*" + _Text),
            new Regex(@"LocalizedDescription\s*\(\s*" + _Text + @"\s*\)"),
        };

        // The named members of StaticsResourcen, read as Resourcen[StaticsResourcen.X].
        private static readonly Regex _BenannterText = new Regex(@"StaticsResourcen\.(\w+)");

        private static string _SucheSrc()
        {
            var verzeichnis = new DirectoryInfo(AppContext.BaseDirectory);
            // Stops at the first ancestor whose src folder contains GlobaleDefinitionen.csproj.
            // Past the file system root the parent is null, and the assertion below fails.
            while (verzeichnis != null && !File.Exists(Path.Combine(verzeichnis.FullName, "src", "GlobaleDefinitionen.csproj")))
            {
                verzeichnis = verzeichnis.Parent;
            }

            Assert.NotNull(verzeichnis);
            return Path.Combine(verzeichnis.FullName, "src");
        }

        private static SortedSet<string> _GeleseneSchluessel()
        {
            // The ordinal sorted set drops duplicate keys and keeps the failure message in a
            // stable order.
            var schluessel = new SortedSet<string>(StringComparer.Ordinal);
            var src = _SucheSrc();
            // Files under obj or bin are skipped, so build output is not scanned.
            var dateien = Directory.EnumerateFiles(src, "*.cs", SearchOption.AllDirectories)
                .Where(x => !x.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar)
                         && !x.Contains(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar));

            foreach (var datei in dateien)
            {
                var code = File.ReadAllText(datei);
                foreach (var muster in _SchluesselMuster)
                {
                    foreach (Match treffer in muster.Matches(code))
                    {
                        schluessel.Add(Regex.Unescape(treffer.Groups[1].Value));
                    }
                }

                foreach (Match treffer in _BenannterText.Matches(code))
                {
                    // Only public static properties of type string count; a match on any other
                    // member is ignored.
                    var eigenschaft = typeof(StaticsResourcen).GetProperty(treffer.Groups[1].Value, BindingFlags.Public | BindingFlags.Static);
                    if (eigenschaft != null && eigenschaft.PropertyType == typeof(string))
                    {
                        // The key is the property's value, not its name.
                        schluessel.Add((string)eigenschaft.GetValue(null));
                    }
                }
            }

            // StatusTexteExtensions reads the text of a status by its member name.
            schluessel.UnionWith(Enum.GetNames(typeof(StatusTexte)));

            // KERVariablen seeds its V_ values with the empty key, which has no text.
            schluessel.Remove(string.Empty);
            return schluessel;
        }

        [Fact]
        public void Jeder_gelesene_Schluessel_hat_einen_Text()
        {
            var schluessel = _GeleseneSchluessel();
            var texte = new WinWaResourcenManager();

            // A key counts as missing when the manager returns null or empty text for it.
            var fehlend = schluessel.Where(x => string.IsNullOrEmpty(texte[x])).ToList();

            // The lower bound makes the test fail if the patterns stop matching and the scan finds
            // almost nothing.
            Assert.True(schluessel.Count > 400, "Nur " + schluessel.Count + " Schlüssel gefunden.");
            Assert.True(fehlend.Count == 0, "Ohne Text: " + string.Join(", ", fehlend));
        }
    }
}
