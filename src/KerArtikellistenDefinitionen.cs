/*
 * Builds a fixed catalogue of list-column definitions keyed by an integer that, in every entry
 * here, equals the definition's own Reihenfolge. The class is itself a Dictionary, and its
 * constructor fills it through one private method, so an instance is complete when construction
 * returns and needs no further call. Every entry uses the same eleven-argument positional form of
 * the ListenDefinition constructor, which leaves BindingName2 at "", ResourceNichtUebersetzen at
 * false and Gruppierungsebene at the enum's default value. Entries come in blocks by Kategorie
 * (Wareneingang, Umsatz, Dispo, Bestand, Wareneinsatz), plus three hidden leading rows and three
 * hidden grouping rows.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen {
    /// <summary>
    /// Definition der KER-Artikellistenspalten.
    /// </summary>
    public class KerArtikellistenDefinitionen : Dictionary<Int32, ListenDefinition> {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public KerArtikellistenDefinitionen() {
            // The table is filled eagerly, so every instance holds all entries before any lookup.
            // Each instance builds its own new ListenDefinition objects. Their properties have
            // public setters, so changing an entry of one instance does not affect another
            // instance.
            _ErstelleDefinitionen();
        }

        /// <summary>
        /// Erstellt das Dictionary.
        /// </summary>
        private void _ErstelleDefinitionen() {
            // Every call below passes, in order: reihenfolge, tabelle, feldname, datentyp,
            // defaultwert, kategorie, anzeigtyp, resourceKey, nichtAnzeigen, bindingName,
            // immerHinzufuegen. Dictionary.Add throws ArgumentException on a repeated key, so a
            // new row needs a key that is not used anywhere in this method. The key is repeated as
            // the Int16 Reihenfolge, and a literal above 32767 there would not compile, because
            // only in-range int constants convert implicitly to Int16.
            Add(4, new ListenDefinition(4, "", "AbbildungsTypString", "decimal", 0, "AbbildungsTypString", "decimal_0", "AbbildungsTypString", true, "AbbildungsTypString", true));
            // Rows 4 and 5 pass true for both nichtAnzeigen and immerHinzufuegen, so they are
            // hidden yet flagged ImmerHinzufuegen. For each of them, Feldname, Kategorie,
            // ResourceKey and BindingName all hold the same text.
            Add(5, new ListenDefinition(5, "", "LaufendeNummer", "decimal", 0, "LaufendeNummer", "decimal_0", "LaufendeNummer", true, "LaufendeNummer", true));
            // Row 6 differs from rows 4 and 5 in two ways: DatenTyp and Anzeigetyp are both
            // "string", and its last flag is false, so it is hidden but not flagged
            // ImmerHinzufuegen. Its Default is still the int 0.
            Add(6, new ListenDefinition(6, "", "MonatJahr", "string", 0, "MonatJahr", "string", "MonatJahr", true, "MonatJahr", false));

            // Rows from here on pass an empty Tabelle, and most pass false for both flags. Default
            // is the int literal 0, boxed as Int32 rather than decimal even where DatenTyp is
            // "decimal". ListenDefinition.Equals compares Default with object.Equals, so a
            // definition built with 0m would not equal one of these. In this block ResourceKey
            // starts with "WE_" and BindingName with "Wareneingang.".
            Add(10, new ListenDefinition(10,       "",                            "Menge",                                 "decimal",       0, "Wareneingang" ,   "decimal_0", "WE_Menge"                           , false, "Wareneingang.Menge"                              , false));
            Add(20, new ListenDefinition(20,       "",                            "EkBrutto",                              "decimal",       0, "Wareneingang" ,   "decimal_0", "WE_EkBrutto"                        , false, "Wareneingang.EkBrutto"                           , false));
            Add(30, new ListenDefinition(30,       "",                            "EkNetto",                               "decimal",       0, "Wareneingang" ,   "decimal_0", "WE_EkNetto"                         , false, "Wareneingang.EkNetto"                            , false));
            Add(40, new ListenDefinition(40,       "",                            "VkSollChargeBrutto",                    "decimal",       0, "Wareneingang" ,   "decimal_0", "WE_VkBrutto"                        , false, "Wareneingang.VkSollChargeBrutto"                 , false));
            Add(50, new ListenDefinition(50,       "",                            "VkSollChargeNetto",                     "decimal",       0, "Wareneingang" ,   "decimal_0", "WE_VkNetto"                         , false, "Wareneingang.VkSollChargeNetto"                  , false));
            Add(60, new ListenDefinition(60,       "",                            "AvgVkBrutto",                           "decimal",       0, "Wareneingang" ,   "decimal_1", "WE_AvgVkBrutto"                     , false, "Wareneingang.AvgVkBrutto"                        , false));
            Add(70, new ListenDefinition(70,       "",                            "AvgVkNetto",                            "decimal",       0, "Wareneingang" ,   "decimal_1", "WE_AvgVkNetto"                      , false, "Wareneingang.AvgVkNetto"                         , false));
            // BindingName does not always repeat Feldname. Here "B:KalkulationAufschlag" binds to
            // "Wareneingang.Kalkulation", and at key 100 "B:SpanneProzent" binds to
            // "Wareneingang.Spanne". Code that needs a binding name must read these strings rather
            // than derive them from Feldname.
            Add(80, new ListenDefinition(80,       "",                            "B:KalkulationAufschlag",                "decimal",       0, "Wareneingang" ,   "decimal_1", "WE_KalkProzentAuf"                  , false, "Wareneingang.Kalkulation"                        , false));
            Add(100,new ListenDefinition(100,      "",                            "B:SpanneProzent",                       "decimal",       0, "Wareneingang" ,   "decimal_1", "WE_SpanneProzent"                   , false, "Wareneingang.Spanne"                             , false));
            Add(110,new ListenDefinition(110,      "",                            "AnzahlArtikel",                         "decimal",       0, "Wareneingang" ,   "decimal_0", "WE_AnzahlArtikel"                   , false, "Wareneingang.AnzahlArtikel"                      , false));
            Add(111,new ListenDefinition(111,      "",                            "B:ProzentVGesVkSummeVk",                "decimal",       0, "Wareneingang" ,   "decimal_1", "WE_ProzentVGesVkSummeVk"            , false, "Wareneingang.ProzentVGesVkSummeVk"               , false));

            // The Umsatz block reuses Feldname values from Wareneingang, such as Menge, EkBrutto
            // and AvgVkBrutto, so Feldname alone does not single out an entry. Kategorie,
            // ResourceKey (prefix "U_") or BindingName tell them apart.
            Add(120, new ListenDefinition(120,     "",                            "Menge",                                 "decimal",       0, "Umsatz"       ,   "decimal_0", "U_Menge"                            , false, "Umsatz.Menge"                                    , false));
            Add(130, new ListenDefinition(130,     "",                            "EkBrutto",                              "decimal",       0, "Umsatz"       ,   "decimal_0", "U_EkBrutto"                         , false, "Umsatz.EkBrutto"                                 , false));
            Add(140, new ListenDefinition(140,     "",                            "EkNetto",                               "decimal",       0, "Umsatz"       ,   "decimal_0", "U_EkNetto"                          , false, "Umsatz.EkNetto"                                  , false));
            Add(150, new ListenDefinition(150,     "",                            "VkIstBrutto",                           "decimal",       0, "Umsatz"       ,   "decimal_0", "U_VKBrutto"                         , false, "Umsatz.VkIstBrutto"                              , false));
            Add(160, new ListenDefinition(160,     "",                            "VkIstNetto",                            "decimal",       0, "Umsatz"       ,   "decimal_0", "U_VKNetto"                          , false, "Umsatz.VkIstNetto"                               , false));
            Add(170, new ListenDefinition(170,     "",                            "AvgVkBrutto",                           "decimal",       0, "Umsatz"       ,   "decimal_1", "U_AvgVkBrutto"                      , false, "Umsatz.AvgVkBrutto"                              , false));
            Add(180, new ListenDefinition(180,     "",                            "AvgVkNetto",                            "decimal",       0, "Umsatz"       ,   "decimal_1", "U_AvgVkNetto"                       , false, "Umsatz.AvgVkNetto"                               , false));
            Add(190, new ListenDefinition(190,     "",                            "B:KalkulationAufschlag",                "decimal",       0, "Umsatz"       ,   "decimal_1", "U_KalkProzentAuf"                   , false, "Umsatz.Kalkulation"                              , false));
            Add(210, new ListenDefinition(210,     "",                            "B:SpanneProzent",                       "decimal",       0, "Umsatz"       ,   "decimal_1", "U_SpanneProzent"                    , false, "Umsatz.Spanne"                                   , false));
            Add(220, new ListenDefinition(220,     "",                            "AnzahlArtikel",                         "decimal",       0, "Umsatz"       ,   "decimal_0", "U_AnzahlArtikel"                    , false, "Umsatz.AnzahlArtikel"                            , false));
            // Key 230 and several Umsatz rows below it, such as 300 to 330 and 341 to 347, bind to
            // names without the "Umsatz." prefix, while Kategorie stays "Umsatz". Other rows, such
            // as 250 to 290 and 340, keep the prefix.
            Add(230, new ListenDefinition(230,     "",                            "B:Abverkaufsquote",                     "decimal",       0, "Umsatz"       ,   "decimal_1", "U_AqProzent"                        , false, "Abverkaufsquote"                                 , false));
            Add(250, new ListenDefinition(250,     "",                            "B:RohertragWert",                       "decimal",       0, "Umsatz"       ,   "decimal_0", "U_RohertragWert"                    , false, "Umsatz.Rohertrag"                                , false));
            Add(260, new ListenDefinition(260,     "",                            "B:RohertragProzent",                    "decimal",       0, "Umsatz"       ,   "decimal_1", "U_RohertragProzent"                 , false, "Umsatz.RohertragProzent"                         , false));
            Add(270, new ListenDefinition(270,     "",                            "ReduMenge",                             "decimal",       0, "Umsatz"       ,   "decimal_0", "U_RMenge"                           , false, "Umsatz.ReduMenge"                                , false));
            Add(280, new ListenDefinition(280,     "",                            "B:ReduWert",                            "decimal",       0, "Umsatz"       ,   "decimal_0", "U_RWert"                            , false, "Umsatz.ReduWert"                                 , false));
            Add(290, new ListenDefinition(290,     "",                            "B:ReduWertProzent",                     "decimal",       0, "Umsatz"       ,   "decimal_1", "U_RWertProzent"                     , false, "Umsatz.ReduWertProzent"                          , false));
            Add(300, new ListenDefinition(300,     "",                            "B:Deckungsbeitrag",                     "decimal",       0, "Umsatz"       ,   "decimal_0", "U_DB_Wert"                          , false, "Deckungsbeitrag"                                 , false));
            Add(305, new ListenDefinition(305,     "",                            "B:DeckungsbeitragProzent",              "decimal",       0, "Umsatz"       ,   "decimal_1", "U_DB_Prozent"                       , false, "DeckungsbeitragProzent"                          , false));
            Add(310, new ListenDefinition(310,     "",                            "B:Turnoverrate",                        "decimal",       0, "Umsatz"       ,   "decimal_1", "U_Tor"                              , false, "Turnoverrate"                                    , false));
            Add(320, new ListenDefinition(320,     "",                            "B:Profitability",                       "decimal",       0, "Umsatz"       ,   "decimal_1", "U_Profitability"                    , false, "Profitability"                                   , false));
            Add(330, new ListenDefinition(330,     "",                            "B:LagerUmschlagsGeschwindigkeit",       "decimal",       0, "Umsatz"       ,   "decimal_1", "U_Lug"                              , false, "LagerUmschlagsGeschwindigkeit"                   , false));
            Add(340, new ListenDefinition(340,     "",                            "B:ProzentVGesVkSummeVk",                "decimal",       0, "Umsatz"       ,   "decimal_1", "U_ProzentVGesVkSummeVk"             , false, "Umsatz.ProzentVGesVkSummeVk"                     , false));
            // Keys 341 to 343 break the "U_" ResourceKey pattern: ResourceKey and BindingName are
            // the same bare string, and Anzeigetyp is "decimal_2" instead of the "decimal_1" used
            // by the earlier ratio rows.
            Add(341, new ListenDefinition(341,     "",                            "B:RohertragProzentVGesSumme",           "decimal",       0, "Umsatz"       ,   "decimal_2", "RohertragProzentVGesSumme"          , false, "RohertragProzentVGesSumme"                       , false));
            Add(342, new ListenDefinition(342,     "",                            "B:Drehzahl",                            "decimal",       0, "Umsatz"       ,   "decimal_2", "Drehzahl"                           , false, "Drehzahl"                                        , false));
            Add(343, new ListenDefinition(343,     "",                            "B:Rendite",                             "decimal",       0, "Umsatz"       ,   "decimal_2", "Rendite"                            , false, "Rendite"                                         , false));
            Add(345, new ListenDefinition(345,     "",                            "B:OnlineRetourenquote",                 "decimal",       0, "Umsatz"       ,   "decimal_1", "U_Retourenquote"                    , false, "OnlineRetourenquote"                             , false));
            Add(347, new ListenDefinition(347,     "",                            "B:Rohgewinn",                           "decimal",       0, "Umsatz"       ,   "decimal_0", "U_Rohgewinn"                        , false, "Rohgewinn"                                       , false));

            // Dispo rows carry Kategorie "Dispo", but their BindingName starts with
            // "OffeneDispo.", so neither string can be built from the other. ResourceKey uses the
            // prefix "D_".
            Add(350, new ListenDefinition(350,     "",                            "Menge",                                 "decimal",       0, "Dispo"        ,   "decimal_0", "D_Menge"                            , false, "OffeneDispo.Menge"                               , false));
            Add(360, new ListenDefinition(360,     "",                            "EkBrutto",                              "decimal",       0, "Dispo"        ,   "decimal_0", "D_EkBrutto"                         , false, "OffeneDispo.EkBrutto"                            , false));
            Add(370, new ListenDefinition(370,     "",                            "EkNetto",                               "decimal",       0, "Dispo"        ,   "decimal_0", "D_EkNetto"                          , false, "OffeneDispo.EkNetto"                             , false));
            Add(380, new ListenDefinition(380,     "",                            "VkAuswertBrutto",                       "decimal",       0, "Dispo"        ,   "decimal_0", "D_VKBrutto"                         , false, "OffeneDispo.VkAuswertBrutto"                     , false));
            Add(390, new ListenDefinition(390,     "",                            "VkAuswertNetto",                        "decimal",       0, "Dispo"        ,   "decimal_0", "D_VKNetto"                          , false, "OffeneDispo.VkAuswertNetto"                      , false));
            Add(400, new ListenDefinition(400,     "",                            "AvgVkBrutto",                           "decimal",       0, "Dispo"        ,   "decimal_1", "D_AvgVkBrutto"                      , false, "OffeneDispo.AvgVkBrutto"                         , false));
            Add(410, new ListenDefinition(410,     "",                            "AvgVkNetto",                            "decimal",       0, "Dispo"        ,   "decimal_1", "D_AvgVkNetto"                       , false, "OffeneDispo.AvgVkNetto"                          , false));
            Add(420, new ListenDefinition(420,     "",                            "B:KalkulationAufschlag",                "decimal",       0, "Dispo"        ,   "decimal_1", "D_KalkProzentAuf"                   , false, "OffeneDispo.Kalkulation"                         , false));
            Add(440, new ListenDefinition(440,     "",                            "B:SpanneProzent",                       "decimal",       0, "Dispo"        ,   "decimal_1", "D_SpanneProzent"                    , false, "OffeneDispo.Spanne"                              , false));
            Add(450, new ListenDefinition(450,     "",                            "AnzahlArtikel",                         "decimal",       0, "Dispo"        ,   "decimal_0", "D_AnzahlArtikel"                    , false, "OffeneDispo.AnzahlArtikel"                       , false));
            Add(451, new ListenDefinition(451,     "",                            "B:ProzentVGesVkSummeVk",                "decimal",       0, "Dispo"        ,   "decimal_1", "D_ProzentVGesVkSummeVk"             , false, "OffeneDispo.ProzentVGesVkSummeVk"                , false));

            // The "B_" ResourceKey prefix of this Bestand block is separate from the "B:" prefix
            // that Feldname values carry in every block, including Wareneingang and Umsatz.
            Add(460, new ListenDefinition(460,     "",                            "Menge",                                 "decimal",       0, "Bestand"      ,   "decimal_0", "B_Menge"                            , false, "Bestand.Menge"                                   , false));
            Add(470, new ListenDefinition(470,     "",                            "EkBrutto",                              "decimal",       0, "Bestand"      ,   "decimal_0", "B_EkBrutto"                         , false, "Bestand.EkBrutto"                                , false));
            Add(480, new ListenDefinition(480,     "",                            "EkNetto",                               "decimal",       0, "Bestand"      ,   "decimal_0", "B_EkNetto"                          , false, "Bestand.EkNetto"                                 , false));
            Add(490, new ListenDefinition(490,     "",                            "VkAuswertBrutto",                       "decimal",       0, "Bestand"      ,   "decimal_0", "B_VKBrutto"                         , false, "Bestand.VkAuswertBrutto"                         , false));
            Add(500, new ListenDefinition(500,     "",                            "VkAuswertNetto",                        "decimal",       0, "Bestand"      ,   "decimal_0", "B_VKNetto"                          , false, "Bestand.VkAuswertNetto"                          , false));
            Add(510, new ListenDefinition(510,     "",                            "AvgVkBrutto",                           "decimal",       0, "Bestand"      ,   "decimal_1", "B_AvgVkBrutto"                      , false, "Bestand.AvgVkBrutto"                             , false));
            Add(520, new ListenDefinition(520,     "",                            "AvgVkNetto",                            "decimal",       0, "Bestand"      ,   "decimal_1", "B_AvgVkNetto"                       , false, "Bestand.AvgVkNetto"                              , false));
            Add(530, new ListenDefinition(530,     "",                            "B:KalkulationAufschlag",                "decimal",       0, "Bestand"      ,   "decimal_1", "B_KalkProzentAuf"                   , false, "Bestand.Kalkulation"                             , false));
            Add(550, new ListenDefinition(550,     "",                            "B:SpanneProzent",                       "decimal",       0, "Bestand"      ,   "decimal_1", "B_SpanneProzent"                    , false, "Bestand.Spanne"                                  , false));
            Add(560, new ListenDefinition(560,     "",                            "AnzahlArtikel",                         "decimal",       0, "Bestand"      ,   "decimal_0", "B_AnzahlArtikel"                    , false, "Bestand.AnzahlArtikel"                        , false));
            // Keys 570 to 590 lie inside the Bestand key range but are grouping rows. Each has an
            // empty Feldname, "string" as DatenTyp and Anzeigetyp, string.Empty instead of 0 as
            // Default, and is hidden. Each has its own Kategorie (Gruppierung1 to Gruppierung3).
            // All three share the ResourceKey "Gruppierung" and differ only in BindingName, from
            // AnzeigeText1 to AnzeigeText3. Their Gruppierungsebene stays at the enum default,
            // because this constructor form does not set it.
            Add(570, new ListenDefinition(570,     "",                            "",                                      "string", string.Empty, "Gruppierung1"     ,   "string",    "Gruppierung"                        , true,  "AnzeigeText1",         false));
            Add(580, new ListenDefinition(580,     "",                            "",                                      "string", string.Empty, "Gruppierung2"     ,   "string",    "Gruppierung"                        , true,  "AnzeigeText2",         false));
            Add(590, new ListenDefinition(590,     "",                            "",                                      "string", string.Empty, "Gruppierung3"     ,   "string",    "Gruppierung"                        , true,  "AnzeigeText3",         false));
            // Key 600 belongs to Bestand again after the grouping rows, so the rows of one
            // Kategorie do not form a continuous key range. Selecting a block by Kategorie finds
            // all of its rows, while selecting by key range would not.
            Add(600, new ListenDefinition(600,     "",                            "B:ProzentVGesVkSummeVk",                "decimal",       0, "Bestand"      ,   "decimal_1", "B_ProzentVGesVkSummeVk"             , false, "Bestand.ProzentVGesVkSummeVk"                    , false));

            // Key 610 has Kategorie "Umsatz" but is added after the Bestand rows, far above the
            // main Umsatz range of 120 to 347. It is another case where key order and Kategorie do
            // not line up.
            Add(610, new ListenDefinition(610,     "",                            "B:AbverkaufVGesProzent",                "decimal",       0, "Umsatz",          "decimal_2", "AbverkaufVGesProzent",                  false, "AbverkaufVGesProzent",                               false));

            #region offene Wareneinsätze

            // In the Wareneinsatz block, ResourceKey and BindingName are the same string, with no
            // dot-separated prefix. The average rows at 670 and 680 use "decimal_2", where the
            // other blocks use "decimal_1" for their averages.
            Add(620, new ListenDefinition(620,     "",                            "Menge",                                 "decimal",       0, "Wareneinsatz",    "decimal_0", "WareneinsatzMenge"                      , false, "WareneinsatzMenge"                               , false));
            Add(630, new ListenDefinition(630,     "",                            "EkBrutto",                              "decimal",       0, "Wareneinsatz",    "decimal_0", "WareneinsatzEkBrutto"                   , false, "WareneinsatzEkBrutto"                            , false));
            Add(640, new ListenDefinition(640,     "",                            "EkNetto",                               "decimal",       0, "Wareneinsatz",    "decimal_0", "WareneinsatzEkNetto"                    , false, "WareneinsatzEkNetto"                             , false));
            Add(650, new ListenDefinition(650,     "",                            "VkAuswertBrutto",                       "decimal",       0, "Wareneinsatz",    "decimal_0", "WareneinsatzVkAuswertBrutto"            , false, "WareneinsatzVkAuswertBrutto"                     , false));
            Add(660, new ListenDefinition(660,     "",                            "VkAuswertNetto",                        "decimal",       0, "Wareneinsatz",    "decimal_0", "WareneinsatzVkAuswertNetto"             , false, "WareneinsatzVkAuswertNetto"                      , false));
            Add(670, new ListenDefinition(670,     "",                            "AvgVkBrutto",                           "decimal",       0, "Wareneinsatz",    "decimal_2", "WareneinsatzDurchschnittVkBrutto"       , false, "WareneinsatzDurchschnittVkBrutto"                , false));
            Add(680, new ListenDefinition(680,     "",                            "AvgVkNetto",                            "decimal",       0, "Wareneinsatz",    "decimal_2", "WareneinsatzDurchschnittVkNetto"        , false, "WareneinsatzDurchschnittVkNetto"                 , false));
            // Keys 690 and 700 give Feldname without the "B:" prefix that the matching rows of the
            // other blocks carry. Key 690 also uses "Kalkulation" where those rows use
            // "KalkulationAufschlag".
            Add(690, new ListenDefinition(690,     "",                            "Kalkulation",                           "decimal",       0, "Wareneinsatz",    "decimal_2", "WareneinsatzKalkulation"                , false, "WareneinsatzKalkulation"                         , false));
            Add(700, new ListenDefinition(700,     "",                            "ProzentVGesVkSummeVk",                  "decimal",       0, "Wareneinsatz",    "decimal_2", "WareneinsatzProzentVGesSummeVk"         , false, "WareneinsatzProzentVGesSummeVk"                  , false));

            #endregion

            #region Bezeichnungskorrekturen

            // Keys 710 to 713 have Kategorie "Umsatz" and pass true for nichtAnzeigen and false
            // for immerHinzufuegen, so they are hidden and not flagged ImmerHinzufuegen. They use
            // "decimal_2", and ResourceKey carries no "U_" prefix while BindingName keeps
            // "Umsatz.". No further row is added after them.
            Add(710, new ListenDefinition(710,     "",                            "ReduWertBrutto",                        "decimal",       0, "Umsatz"       ,   "decimal_2", "ReduWertBrutto"                    , true, "Umsatz.ReduWertBrutto"                            , false));
            Add(711, new ListenDefinition(711,     "",                            "ReduWertNetto",                         "decimal",       0, "Umsatz"       ,   "decimal_2", "ReduWertNetto"                     , true, "Umsatz.ReduWertNetto"                             , false));
            Add(712, new ListenDefinition(712,     "",                            "KalkverlustBrutto",                     "decimal",       0, "Umsatz"       ,   "decimal_2", "KalkverlustBrutto"                 , true, "Umsatz.KalkverlustBrutto"                         , false));
            Add(713, new ListenDefinition(713,     "",                            "KalkverlustNetto",                      "decimal",       0, "Umsatz"       ,   "decimal_2", "KalkverlustNetto"                  , true, "Umsatz.KalkverlustNetto"                          , false));

            #endregion
        }
    }
}
