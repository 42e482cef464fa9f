/*
 * Holds public string constants whose text is the same as their member name, grouped in blocks:
 * plain Home names, names ending in ControlVm, names containing Control, names with the HomeKachel
 * prefix, and two Brush names. The class has only const members, so it keeps no state and needs no
 * setup or call order. Every name is unique and every value equals its name, so all values are
 * distinct strings.
 */
namespace GlobaleDefinitionen {
    /// <summary>
    /// Not static, so it can be instantiated, but an instance adds nothing; the constants are
    /// reached through the type name.
    /// </summary>
    public class HomeKonstanten {
        /// <summary>
        /// Const values are copied into each assembly that uses them at compile time, so a changed
        /// string reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string HomeControl = "HomeControl";
        public const string HomeArtikelListe = "HomeArtikelListe";
        public const string HomeDispoLieferung = "HomeDispoLieferung";
        public const string HomeKennzahlenSaisonware = "HomeKennzahlenSaisonware";
        public const string HomeKennzahlenSaisonwareFedasKategorie = "HomeKennzahlenSaisonwareFedasKategorie";
        public const string HomeKennzahlenSaisonwareWgru1 = "HomeKennzahlenSaisonwareWgru1";
        public const string HomeMenue = "HomeMenue";
        public const string HomeNosDispo = "HomeNosDispo";
        public const string HomeNosEkPreise = "HomeNosEkPreise";
        /// <summary>
        /// HomeUmsatzGesternFilialebene and HomeUmsatzGesternFiliale differ only in the ebene
        /// ending, and their values differ in the same way.
        /// </summary>
        public const string HomeUmsatzGesternFilialebene = "HomeUmsatzGesternFilialebene";
        public const string HomeUmsatzGesternGesamt = "HomeUmsatzGesternGesamt";
        public const string HomeUmsatzQualibet = "HomeUmsatzQualibet";
        public const string HomeUmsatzGesternFiliale = "HomeUmsatzGesternFiliale";
        public const string HomeProtokollKasse = "HomeProtokollKasse";
        /// <summary>
        /// HomeInb appears again as HomeInbControlVm, HomeInbControl and HomeKachelInb in the
        /// blocks below.
        /// </summary>
        public const string HomeInb = "HomeInb";

        /// <summary>
        /// This block has 17 constants, and each one ends in ControlVm; several share a stem with
        /// the first block, such as HomeNosDispo and HomeNosDispoControlVm.
        /// </summary>
        public const string HomeAqSaisonwareFedasKategorieControlVm = "HomeAqSaisonwareFedasKategorieControlVm";
        public const string HomeAqSaisonwareGesamtControlVm = "HomeAqSaisonwareGesamtControlVm";
        public const string HomeAqSaisonwareWgru1ControlVm = "HomeAqSaisonwareWgru1ControlVm";
        public const string HomeArtikelListeControlVm = "HomeArtikelListeControlVm";
        public const string HomeDbSaisonwareControlVm = "HomeDbSaisonwareControlVm";
        public const string HomeDispoLieferungControlVm = "HomeDispoLieferungControlVm";
        public const string HomeMenuepunkeControlVm = "HomeMenuepunkeControlVm";
        public const string HomeNosDispoControlVm = "HomeNosDispoControlVm";
        public const string HomeNosEkPreiseControlVm = "HomeNosEkPreiseControlVm";
        public const string HomeUmsatzGesternGesamtControlVm = "HomeUmsatzGesternGesamtControlVm";
        public const string HomeUmsatzQualibetControlVm = "HomeUmsatzQualibetControlVm";
        public const string HomeHandelsCockpitControlVm = "HomeHandelsCockpitControlVm";
        public const string HomeUmsatzGesternFilialeControlVm = "HomeUmsatzGesternFilialeControlVm";
        public const string HomeUmsatzGesternFilialebeneChartControlVm = "HomeUmsatzGesternFilialebeneChartControlVm";
        public const string HomeUmsatzGesternFilialebeneDonutControlVm = "HomeUmsatzGesternFilialebeneDonutControlVm";
        public const string HomeProtokollKasseControlVm = "HomeProtokollKasseControlVm";
        public const string HomeInbControlVm = "HomeInbControlVm";

        /// <summary>
        /// In this block of 13, every text ends in Control except HomeMenueControl2Spalten, which
        /// has a suffix after Control.
        /// </summary>
        public const string HomeArtikelListeControl = "HomeArtikelListeControl";
        public const string HomeBarChartControl = "HomeBarChartControl";
        public const string HomeChartControl = "HomeChartControl";
        public const string HomeHorizontalBulletGraphControl = "HomeHorizontalBulletGraphControl";
        public const string HomeKennzahlControl = "HomeKennzahlControl";
        public const string HomeKennzahlenLogoControl = "HomeKennzahlenLogoControl";
        public const string HomeLinearGaugeControl = "HomeLinearGaugeControl";
        public const string HomeMenueControl2Spalten = "HomeMenueControl2Spalten";
        public const string HomeScaleBarControl = "HomeScaleBarControl";
        public const string HomeUmsatzGesternFilialebeneDonutControl = "HomeUmsatzGesternFilialebeneDonutControl";
        public const string HomeProtokollKasseControl = "HomeProtokollKasseControl";
        public const string HomeInbControl = "HomeInbControl";
        public const string HomeHandelsCockpitControl = "HomeHandelsCockpitControl";

        /// <summary>
        /// This block has 18 constants, each with the HomeKachel prefix; many reuse a stem from the
        /// blocks above, such as HomeKachelNosDispo beside HomeNosDispo.
        /// </summary>
        public const string HomeKachelMenue = "HomeKachelMenue";
        public const string HomeKachelUmsatzGesternGesamt = "HomeKachelUmsatzGesternGesamt";
        public const string HomeKachelUmsatzGesternFiliale = "HomeKachelUmsatzGesternFiliale";
        public const string HomeKachelQualibet = "HomeKachelQualibet";
        public const string HomeKachelUmsatzGesternFilialebeneDonut = "HomeKachelUmsatzGesternFilialebeneDonut";
        public const string HomeKachelUmsatzGesternFilialebeneChart = "HomeKachelUmsatzGesternFilialebeneChart";
        public const string HomeKachelKennzahlenSaisonwareAq = "HomeKachelKennzahlenSaisonwareAq";
        public const string HomeKachelKennzahlenSaisonwareDb = "HomeKachelKennzahlenSaisonwareDb";
        public const string HomeKachelKennzahlenSaisonwareWgru1Aq = "HomeKachelKennzahlenSaisonwareWgru1Aq";
        public const string HomeKachelKennzahlenSaisonwareFedasKategorie = "HomeKachelKennzahlenSaisonwareFedasKategorie";
        public const string HomeKachelDispoLieferung = "HomeKachelDispoLieferung";
        public const string HomeKachelNosDispo = "HomeKachelNosDispo";
        public const string HomeKachelNosEkPreise = "HomeKachelNosEkPreise";
        public const string HomeKachelArtikelListe = "HomeKachelArtikelListe";
        /// <summary>
        /// These two end with the same words as HomeHorizontalBulletGraphControl and
        /// HomeScaleBarControl, minus the Control suffix.
        /// </summary>
        public const string HomeKachelSaisonwareAqHorizontalBulletGraph = "HomeKachelSaisonwareAqHorizontalBulletGraph";
        public const string HomeKachelSaisonwareAqScaleBar = "HomeKachelSaisonwareAqScaleBar";
        public const string HomeKachelProtokollKasse = "HomeKachelProtokollKasse";
        public const string HomeKachelInb = "HomeKachelInb";

        /// <summary>
        /// The two Brush names follow the same rule as all the others: their text equals their
        /// member name.
        /// </summary>
        public const string HomeBrushNeutral = "HomeBrushNeutral";
        public const string HomeBrushKlickbarHintergrund = "HomeBrushKlickbarHintergrund";
    }
}
