namespace ElvoNex.Resourcen
{
    /// <summary>
    /// The texts of the library, through the one resource manager that the report classes are handed too.
    /// </summary>
    public static class StaticsResourcen
    {
        public static IWinWaResourcenManager Resourcen { get; } = new WinWaResourcenManager();

        public static string BezeichnungDarfNichtMitFolgendenBuchstabenAnfangen => Resourcen["BezeichnungDarfNichtMitFolgendenBuchstabenAnfangen"];

        public static string BezeichnungFehlt => Resourcen["BezeichnungFehlt"];

        public static string BitteBezeichnungVergeben => Resourcen["BitteBezeichnungVergeben"];

        public static string BitteShopartVergeben => Resourcen["BitteShopartVergeben"];

        public static string DoppelteShopArtSchuheDe => Resourcen["DoppelteShopArtSchuheDe"];

        public static string EinheitIstUngueltig => Resourcen["EinheitIstUngueltig"];

        public static string FilialVerteilungFehlt => Resourcen["FilialVerteilungFehlt"];

        public static string KennzeichenFehlt => Resourcen["KennzeichenFehlt"];

        public static string KennzeichenVergeben => Resourcen["KennzeichenVergeben"];

        public static string MehrwertsteuerKzIstUngueltig => Resourcen["MehrwertsteuerKzIstUngueltig"];

        public static string MengeIstUngueltig => Resourcen["MengeIstUngueltig"];

        public static string RabattIstUngueltig => Resourcen["RabattIstUngueltig"];

        public static string ReklamationErledigungsartZulang => Resourcen["ReklamationErledigungsartZulang"];

        public static string ReklamationsartZulang => Resourcen["ReklamationsartZulang"];

        public static string ReklamationsgrundZulang => Resourcen["ReklamationsgrundZulang"];

        public static string VersandkostenSindUngueltig => Resourcen["VersandkostenSindUngueltig"];

        public static string VerteilungsbezeichnungZulang => Resourcen["VerteilungsbezeichnungZulang"];

        public static string ZahlungsartFehlt => Resourcen["ZahlungsartFehlt"];
    }
}
