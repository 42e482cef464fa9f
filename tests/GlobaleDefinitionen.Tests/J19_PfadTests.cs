/*
 * Checks how the base path and the image path are derived from stored options. An in-memory
 * directory list records what the code under test creates and decides which paths count as
 * existing. Option 5003 supplies the base path, which is created on lookup. Option 5000 supplies
 * the image path, which is returned only if it exists.
 */
using System.Collections.Generic;
using GlobaleDefinitionen;
using Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J19_PfadTests
    {
        /// <summary>
        /// Creating a directory only appends the path, and a path exists only if it was appended.
        /// Tests can therefore see what was created and choose in advance what is found.
        /// </summary>
        private class Verzeichnisse : IVerzeichnisBasisOperationen
        {
            public List<string> Vorhanden { get; } = new List<string>();
            public void PruefeUndErstelleVerzeichnisse(string pfad) { Vorhanden.Add(pfad); }
            public bool ExistiertDasVerzeichnis(string pfad) { return Vorhanden.Contains(pfad); }
        }

        private static readonly ServerParameter _Parameter = new ServerParameter { Mandant = 1, UserId = 5 };

        private static Opti _Option(short nummer, short userId, string wert)
        {
            return new Opti { opti_option = nummer, opti_userid = userId, opti_wert = wert };
        }

        [Fact]
        public void Basispfad_aus_Option_5003_wird_angelegt()
        {
            var verzeichnisse = new Verzeichnisse();
            var ermittler = new BasispfadErmittler(new OptiImplementation(_Option(5003, 0, @"D:\Transfer")), verzeichnisse);

            Assert.Equal(@"D:\Transfer", ermittler.ErmittleBasisPfad(_Parameter));
            // The lookup created the base path exactly once as a side effect.
            Assert.Equal(new[] { @"D:\Transfer" }, verzeichnisse.Vorhanden);
            // Without option 5003 the lookup throws InvalidDataException, and a null parameter
            // throws ArgumentNullException.
            Assert.Throws<System.IO.InvalidDataException>(() => new BasispfadErmittler(new OptiImplementation(), verzeichnisse).ErmittleBasisPfad(_Parameter));
            Assert.Throws<System.ArgumentNullException>(() => ermittler.ErmittleBasisPfad(null));
        }

        [Theory]
        [InlineData(@"D:\Bilder", @"D:\Bilder\")]
        [InlineData(@"D:\Bilder\", @"D:\Bilder\")]
        [InlineData(@"D:\Fehlt", "")]
        [InlineData(null, "")]
        public void Bildpfad_aus_Option_5000_nur_wenn_er_besteht(string option, string bildpfad)
        {
            var verzeichnisse = new Verzeichnisse();
            // Only the form with a trailing backslash exists. Both D:\Bilder rows still give
            // D:\Bilder\, so the stored path is completed with a backslash before the check. A
            // path that is not present, or no option at all, gives an empty result.
            verzeichnisse.Vorhanden.Add(@"D:\Bilder\");
            var optionen = option == null ? new OptiImplementation() : new OptiImplementation(_Option(Opti._5000_Mandant_Bild_Artikelsuche_Bildpfad, 0, option));

            Assert.Equal(bildpfad, new BildpfadOrganisator(optionen, verzeichnisse).ErmittleBildpfad(_Parameter));
        }
    }
}
