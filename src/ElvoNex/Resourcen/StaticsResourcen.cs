/*
 * Holds one resource manager, shared by every caller and by LocalizedDescriptionAttribute. It also
 * holds key properties that each return a fixed key string, which callers pass as Resourcen[key]
 * to get the text in the current language.
 */
namespace ElvoNex.Resourcen
{
    /// <summary>
    /// The texts of the library, through the one resource manager that the report classes are handed too.
    /// The named members are keys: the validators read their texts as Resourcen[StaticsResourcen.X].
    /// </summary>
    public static class StaticsResourcen
    {
        /// <summary>
        /// Created once when the class is first used. A language set through SetzeKulturAusSprache
        /// therefore applies to every reader.
        /// </summary>
        public static IWinWaResourcenManager Resourcen { get; } = new WinWaResourcenManager();

        /// <summary>
        /// The key is the string literal, not the property name. For example,
        /// Resourcen[StaticsResourcen.BezeichnungFehlt] looks up "BezeichnungFehlt". Renaming a
        /// property keeps its old key unless the literal changes too.
        /// </summary>
        public static string BezeichnungDarfNichtMitFolgendenBuchstabenAnfangen => "BezeichnungDarfNichtMitFolgendenBuchstabenAnfangen";

        public static string BezeichnungFehlt => "BezeichnungFehlt";

        public static string BitteBezeichnungVergeben => "BitteBezeichnungVergeben";

        public static string BitteShopartVergeben => "BitteShopartVergeben";

        public static string DoppelteShopArtSchuheDe => "DoppelteShopArtSchuheDe";

        public static string EinheitIstUngueltig => "EinheitIstUngueltig";

        public static string FilialVerteilungFehlt => "FilialVerteilungFehlt";

        public static string KennzeichenFehlt => "KennzeichenFehlt";

        public static string KennzeichenVergeben => "KennzeichenVergeben";

        public static string MehrwertsteuerKzIstUngueltig => "MehrwertsteuerKzIstUngueltig";

        public static string MengeIstUngueltig => "MengeIstUngueltig";

        public static string RabattIstUngueltig => "RabattIstUngueltig";

        public static string ReklamationErledigungsartZulang => "ReklamationErledigungsartZulang";

        public static string ReklamationsartZulang => "ReklamationsartZulang";

        public static string ReklamationsgrundZulang => "ReklamationsgrundZulang";

        public static string VersandkostenSindUngueltig => "VersandkostenSindUngueltig";

        public static string VerteilungsbezeichnungZulang => "VerteilungsbezeichnungZulang";

        public static string ZahlungsartFehlt => "ZahlungsartFehlt";
    }
}
