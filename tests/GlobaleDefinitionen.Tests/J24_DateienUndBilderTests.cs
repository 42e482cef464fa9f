/*
 * Checks file and image helpers, report names, Guid creation and an Excel configuration read from
 * a JSON file beside the workbook. Each test instance creates its own temporary folder in the
 * constructor and deletes it with its contents in Dispose, so files written by _Datei stay within
 * one test. Setting ExcelDatei loads the JSON file with the workbook's name and a .json extension,
 * giving one entry per product group. A missing JSON file leaves the loaded entries in place, and
 * an unreadable one empties them.
 */
using System;
using System.IO;
using GlobaleDefinitionen.Auswertung;
using GlobaleDefinitionen.Reports;
using Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J24_DateienUndBilderTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance keeps the folders of separate test runs apart.
        /// </summary>
        private readonly string _Ordner = Path.Combine(Path.GetTempPath(), "J24_" + Guid.NewGuid().ToString("N"));

        public J24_DateienUndBilderTests()
        {
            Directory.CreateDirectory(_Ordner);
        }

        public void Dispose()
        {
            Directory.Delete(_Ordner, true);
        }

        /// <summary>
        /// Returns the path and writes content only when given, so the .xlsx paths are names
        /// without files.
        /// </summary>
        private string _Datei(string name, string inhalt = null)
        {
            var pfad = Path.Combine(_Ordner, name);
            if (inhalt != null)
            {
                File.WriteAllText(pfad, inhalt);
            }
            return pfad;
        }

        /// <summary>
        /// Two groups: Hosen on sheet HO with limit column F and 40 rows, and Jacken on sheet JA
        /// with column G and 20 rows.
        /// </summary>
        private const string _Konfiguration =
            "[{\"Warengruppe\":\"Hosen\",\"AnalyseBlattname\":\"HO\",\"AnalyseMaxZeilen\":40,\"LimitSpalte\":\"F\"}," +
            " {\"Warengruppe\":\"Jacken\",\"AnalyseBlattname\":\"JA\",\"AnalyseMaxZeilen\":20,\"LimitSpalte\":\"G\"}]";

        [Fact]
        public void J24_Datei_Bericht_Guid_und_Excelkonfiguration()
        {
            var bild = new ImageHelper();
            var pfad = _Datei("notiz.txt");

            // Five bytes are written, then read back by folder and file name; only their count is
            // checked.
            bild.SaveFile(new byte[] { 0x48, 0x61, 0x6C, 0x6C, 0x6F }, pfad);

            Assert.Equal(5, bild.ReadImageFile(_Ordner, "notiz.txt").Length);

            string bericht = ListAndLabelReportNamenZuordner.BilderListeDruckDaten;
            // Assigning the report name to a string gives its short code.
            Assert.Equal("BLD", bericht);

            var guidErzeuger = new GuidErzeuger();
            var guid = guidErzeuger.ErzeugeGuid();
            Assert.NotEqual(Guid.Empty, guid);
            // A second call gives a different Guid.
            Assert.NotEqual(guid, guidErzeuger.ErzeugeGuid());

            _Datei("Limit.json", _Konfiguration);
            // Setting the workbook path loads Limit.json from the same folder.
            var konfiguration = new IelExcelKonfiguration { ExcelDatei = _Datei("Limit.xlsx") };

            Assert.Equal(2, konfiguration.WgruKonfiguration.Count);
            Assert.Equal("F", konfiguration.LimitSpalte("Hosen"));
            Assert.Equal(20, konfiguration.WgruKonfiguration[1].AnalyseMaxZeilen);
            // The limit sheet name is not in the JSON, so it comes from the configuration itself.
            Assert.Equal("Limitplanung", konfiguration.LimitBlatt);
        }

        [Theory]
        [InlineData("Hemden")]
        [InlineData(null)]
        public void Unbekannte_Warengruppe_hat_keine_Limitspalte(string warengruppe)
        {
            _Datei("Limit.json", _Konfiguration);
            var konfiguration = new IelExcelKonfiguration { ExcelDatei = _Datei("Limit.xlsx") };

            // An unknown or null group gives empty text, not an exception.
            Assert.Equal(string.Empty, konfiguration.LimitSpalte(warengruppe));
        }

        [Fact]
        public void Fehlende_Json_Datei_laesst_die_geladene_Konfiguration_stehen()
        {
            _Datei("Limit.json", _Konfiguration);
            var konfiguration = new IelExcelKonfiguration { ExcelDatei = _Datei("Limit.xlsx") };

            // Anders.json does not exist and null names no file, so both settings keep the entries
            // from Limit.json.
            konfiguration.ExcelDatei = _Datei("Anders.xlsx");
            konfiguration.ExcelDatei = null;

            Assert.Equal("G", konfiguration.LimitSpalte("Jacken"));
        }

        [Fact]
        public void Unlesbare_Json_Datei_gibt_eine_leere_Konfiguration()
        {
            _Datei("Limit.json", _Konfiguration);
            _Datei("Kaputt.json", "[{\"Warengruppe\":");
            var konfiguration = new IelExcelKonfiguration { ExcelDatei = _Datei("Limit.xlsx") };

            // Kaputt.json ends mid-object. The failed parse leaves an empty list rather than
            // throwing.
            konfiguration.ExcelDatei = _Datei("Kaputt.xlsx");

            Assert.Empty(konfiguration.WgruKonfiguration);
        }

        [Theory]
        [InlineData("")]
        [InlineData("fehlt.png")]
        public void Fehlendes_Bild_gibt_null(string name)
        {
            // An empty name or a missing file gives null.
            Assert.Null(new ImageHelper().ReadImageFile(_Ordner, name));
        }

        [Fact]
        public void Berichtsnamen_sind_gleich_nach_dem_Kuerzel()
        {
            Assert.Equal(ListAndLabelReportNamenZuordner.BonDruckDaten, ListAndLabelReportNamenZuordner.BonDruckDaten);
            Assert.NotEqual(ListAndLabelReportNamenZuordner.BonDruckDaten, ListAndLabelReportNamenZuordner.KerDruckDaten);
        }
    }
}
