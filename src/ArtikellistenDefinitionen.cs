/*
 * Builds a lookup of column definitions for article lists by filling the Dictionary that this
 * class itself is, keyed by an integer id. The constructor that takes marketplaces first adds a
 * fixed set of entries and then one boolean column per marketplace. The parameterless constructor
 * leaves the dictionary empty. Each entry is stored under the same number that is passed as the
 * first ListenDefinition argument, so a key and its definition's id agree. Entries are added with
 * Dictionary.Add, so a repeated id throws ArgumentException and the constructor fails.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Beinhaltet die Definitionen für die Spalten der Artikellisten
    /// </summary>
    public class ArtikellistenDefinitionen : Dictionary<int, ListenDefinition>
    {
        /// <summary>
        /// Creates an empty set with no definitions at all. Neither the fixed columns nor the
        /// marketplace columns are added, so indexing by any id throws KeyNotFoundException until
        /// the caller adds entries.
        /// </summary>
        public ArtikellistenDefinitionen()
            : base()
        {
        }

        /// <summary>
        /// Initialisiert des Objekt 
        /// </summary>
        /// <param name="marktplaetze">Die Marktplätze, für die zusätzliche Spalten angelegt werden</param>
        public ArtikellistenDefinitionen(IEnumerable<Mapl> marktplaetze)
            : base()
        {
            // All filling happens inside the constructor, so the object is complete once
            // construction returns. A null or empty marketplace sequence still yields every fixed
            // entry.
            _ErstelleDefinitionen(marktplaetze);
        }

        /// <summary>
        /// Adds the fixed definitions and then calls the marketplace step last. The ids are not
        /// consecutive: 25 is followed by 34, 73 by 75 and 113 by 106, for example. Code must look
        /// entries up by key rather than loop from 1 to Count.
        /// </summary>
        private void _ErstelleDefinitionen(IEnumerable<Mapl> marktplaetze)
        {
            // Every fixed entry has the same shape: the id, a short prefix or a name starting with
            // "B:", a column text, a type name, a default, a group ("Artikel", "Preise" or
            // "Kennzahlen"), a format text, an eighth text, a flag, a name, a flag, an empty
            // string and a final flag that is false here. This is the only entry with format
            // "ArtikelBild".
            this.Add(1, new ListenDefinition(1, @"aaus", @"aaus_bild_name", "string", string.Empty, "Artikel", "ArtikelBild", @"Bildname", false, string.Empty, false, "", false));
            this.Add(2, new ListenDefinition(2, @"agru", @"agru_matchcode", "int", 0, "Artikel", "integer", @"Identnr", false, string.Empty, false, "", false));
            // Unlike its neighbours, the second argument is a "B:" name rather than a short
            // prefix, but the third still names a plain column, agru_anr.
            this.Add(3, new ListenDefinition(3, @"B:AgruAnr", @"agru_anr", "string", string.Empty, "Artikel", "string", @"Artikelnr", false, string.Empty, false, "", false));
            // Entries often come in pairs. A code column on "aaus" or "agru" has an eighth text
            // ending in "#", here "Farbe#". It is followed by the "_bez" column of its own prefix,
            // with an eighth text ending in "Bez", here id 5 on "farb".
            this.Add(4, new ListenDefinition(4, @"aaus", @"aaus_farbe", "string", string.Empty, "Artikel", "string", @"Farbe#", false, string.Empty, false, "", false));
            this.Add(5, new ListenDefinition(5, @"farb", @"farb_bez", "string", string.Empty, "Artikel", "string", @"FarbeBez", false, string.Empty, false, "", false));
            this.Add(6, new ListenDefinition(6, @"aaus", @"aaus_lianr", "string", string.Empty, "Artikel", "string", @"Herstellerartikelnummer", false, string.Empty, false, "", false));
            this.Add(7, new ListenDefinition(7, @"agru", @"agru_libez", "string", string.Empty, "Artikel", "string", @"Modell", false, string.Empty, false, "", false));
            // The type text is "decimal" but the format text is "integer". These are separate
            // arguments, so type and format do not have to match.
            this.Add(8, new ListenDefinition(8, @"lief", @"lief_lief", "decimal", 0, "Artikel", "integer", @"LieferantenNr#", false, string.Empty, false, "", false));
            this.Add(9, new ListenDefinition(9, @"lief", @"lief_kurz", "string", string.Empty, "Artikel", "string", @"Hersteller", false, string.Empty, false, "", false));
            this.Add(10, new ListenDefinition(10, @"aaus", @"aaus_weite", "string", string.Empty, "Artikel", "string", @"Weite#", false, string.Empty, false, "", false));
            this.Add(11, new ListenDefinition(11, @"weit", @"weit_bez", "string", string.Empty, "Artikel", "string", @"WeiteBez", false, string.Empty, false, "", false));
            this.Add(12, new ListenDefinition(12, @"agru", @"agru_trademark", "string", string.Empty, "Artikel", "string", "Handelsmarke#", false, string.Empty, false, "", false));
            this.Add(13, new ListenDefinition(13, @"trmk", @"trmk_bez", "string", string.Empty, "Artikel", "string", @"HandelsmarkeBez", false, string.Empty, false, "", false));
            this.Add(14, new ListenDefinition(14, @"agru", @"agru_warengrp", "string", string.Empty, "Artikel", "string", @"Warengruppe#", false, string.Empty, false, "", false));
            this.Add(15, new ListenDefinition(15, @"wgru", @"wgru_bez", "string", string.Empty, "Artikel", "string", @"WarengruppeBez", false, string.Empty, false, "", false));
            // Katalognr closes the first run of ids 1 to 16, all in group "Artikel".
            this.Add(16, new ListenDefinition(16, @"aaus", @"aaus_katalognr", "string", string.Empty, "Artikel", "string", @"Katalognr", false, string.Empty, false, "", false));

            // Preise
            this.Add(17, new ListenDefinition(17, @"arek", @"arek_brutto", "decimal", 0, "Preise", "decimal_2", @"EkBrutto", false, string.Empty, false, "", false));
            // Each price entry from 17 to 25 uses type "decimal", default 0 and format "decimal_2"
            // under group "Preise". After 25, ids jump to 34.
            this.Add(18, new ListenDefinition(18, @"arek", @"arek_rabatt", "decimal", 0, "Preise", "decimal_2", @"Rabatt", false, string.Empty, false, "", false));
            this.Add(19, new ListenDefinition(19, @"arek", @"arek_kosten", "decimal", 0, "Preise", "decimal_2", @"Kosten", false, string.Empty, false, "", false));
            this.Add(20, new ListenDefinition(20, @"arek", @"arek_netto", "decimal", 0, "Preise", "decimal_2", @"EkNetto", false, string.Empty, false, "", false));
            this.Add(21, new ListenDefinition(21, @"arvk", @"arvk_vk_soll", "decimal", 0, "Preise", "decimal_2", @"vksoll", false, string.Empty, false, "", false));
            this.Add(22, new ListenDefinition(22, @"arvk", @"arvk_vk_redu", "decimal", 0, "Preise", "decimal_2", @"VkRedu", false, string.Empty, false, "", false));
            this.Add(23, new ListenDefinition(23, @"arvk", @"arvk_aufs", "decimal", 0, "Preise", "decimal_2", @"SollKalkulation", false, string.Empty, false, "", false));
            this.Add(24, new ListenDefinition(24, @"arvk", @"arvk_vk_akt", "decimal", 0, "Preise", "decimal_2", @"VkAkt", false, string.Empty, false, "", false));
            this.Add(25, new ListenDefinition(25, @"arvk", @"arvk_mond", "decimal", 0, "Preise", "decimal_2", @"VkEmpf", false, string.Empty, false, "", false));

            // Ids 34, 36 and 37 have an empty third argument and carry a lowercase name in the
            // tenth argument instead. This shape recurs for most later "B:" entries.
            this.Add(34, new ListenDefinition(34, @"B:DISPOMENGE", string.Empty, "int", string.Empty, "Artikel", "integer", "Dispo", false, "dispomenge", false, "", false));
            this.Add(36, new ListenDefinition(36, @"B:UMSATZMENGE", string.Empty, "int", string.Empty, "Artikel", "integer", "Umsatz", false, "umsatzmenge", false, "", false));
            this.Add(37, new ListenDefinition(37, @"B:BESTANDMENGE", string.Empty, "int", string.Empty, "Artikel", "integer", "TTBestand", false, "bestandmenge", false, "", false));
            // Ids 41 and 42 are single columns on "agru" with no "Bez" partner. The "#"/"Bez"
            // pairing resumes at 44 and 45.
            this.Add(41, new ListenDefinition(41, @"agru", @"agru_gg", "string", string.Empty, "Artikel", "string", "Größengang", false, string.Empty, false, "", false));
            this.Add(42, new ListenDefinition(42, @"agru", @"agru_fedas", "string", string.Empty, "Artikel", "string", "FedasWarengruppe", false, string.Empty, false, "", false));
            this.Add(44, new ListenDefinition(44, @"agru", @"agru_fkat", "string", string.Empty, "Artikel", "string", "Kategorie#", false, string.Empty, false, "", false));
            this.Add(45, new ListenDefinition(45, @"fkat", @"fkat_bez", "string", string.Empty, "Artikel", "string", "KategorieBez", false, string.Empty, false, "", false));
            this.Add(46, new ListenDefinition(46, @"agru", @"agru_ferl", "string", string.Empty, "Artikel", "string", "Erlebnisbereich#", false, string.Empty, false, "", false));
            this.Add(47, new ListenDefinition(47, @"ferl", @"ferl_bez", "string", string.Empty, "Artikel", "string", "ErlebnisbereichBez", false, string.Empty, false, "", false));
            this.Add(48, new ListenDefinition(48, @"agru", @"agru_fhpt", "string", string.Empty, "Artikel", "string", "Hauptgruppe#", false, string.Empty, false, "", false));
            this.Add(49, new ListenDefinition(49, @"fhpt", @"fhpt_bez", "string", string.Empty, "Artikel", "string", "HauptgruppeBez", false, string.Empty, false, "", false));
            this.Add(50, new ListenDefinition(50, @"agru", @"agru_funt", "string", string.Empty, "Artikel", "string", "Untergruppe#", false, string.Empty, false, "", false));
            this.Add(51, new ListenDefinition(51, @"funt", @"funt_bez", "string", string.Empty, "Artikel", "string", "UntergruppeBez", false, string.Empty, false, "", false));
            // Saison# uses type "byte" with format "integer", and its description follows at 53. A
            // separate "short" key column on the same prefix appears at id 143.
            this.Add(52, new ListenDefinition(52, @"sais", @"sais_saison", "byte", 0, "Artikel", "integer", "Saison#", false, string.Empty, false, "", false));
            this.Add(53, new ListenDefinition(53, @"sais", @"sais_bez", "string", string.Empty, "Artikel", "string", "SaisonBez", false, string.Empty, false, "", false));
            this.Add(54, new ListenDefinition(54, @"agru", @"agru_branche", "string", string.Empty, "Artikel", "string", "Branche#", false, string.Empty, false, "", false));
            this.Add(55, new ListenDefinition(55, @"bran", @"bran_bez", "string", string.Empty, "Artikel", "string", "BrancheBez", false, string.Empty, false, "", false));
            // Valuta is followed by a gap, because ids 57 and 58 are not used.
            this.Add(56, new ListenDefinition(56, @"agru", @"agru_valuta", "int", 0, "Artikel", "integer", "Valuta", false, string.Empty, false, "", false));

            this.Add(59, new ListenDefinition(59, @"agru", @"agru_risiko", "string", string.Empty, "Artikel", "string", "Risiko#", false, string.Empty, false, "", false));
            this.Add(60, new ListenDefinition(60, @"risi", @"risi_bez", "string", string.Empty, "Artikel", "string", "RisikoBez", false, string.Empty, false, "", false));
            this.Add(61, new ListenDefinition(61, @"agru", @"agru_ursprungsland", "string", string.Empty, "Artikel", "string", "Ursprungsland", false, string.Empty, false, "", false));
            this.Add(62, new ListenDefinition(62, @"aaus", @"aaus_matr", "string", string.Empty, "Artikel", "string", "Material#", false, string.Empty, false, "", false));
            this.Add(63, new ListenDefinition(63, @"matr", @"matr_bez", "string", string.Empty, "Artikel", "string", "MaterialBez", false, string.Empty, false, "", false));
            this.Add(64, new ListenDefinition(64, @"aaus", @"aaus_form", "string", string.Empty, "Artikel", "string", "Form#", false, string.Empty, false, "", false));
            this.Add(65, new ListenDefinition(65, @"form", @"form_bez", "string", string.Empty, "Artikel", "string", "FormBez", false, string.Empty, false, "", false));
            this.Add(66, new ListenDefinition(66, @"aaus", @"aaus_absa", "string", string.Empty, "Artikel", "string", "Absatz#", false, string.Empty, false, "", false));
            this.Add(67, new ListenDefinition(67, @"absa", @"absa_bez", "string", string.Empty, "Artikel", "string", "AbsatzBez", false, string.Empty, false, "", false));
            this.Add(68, new ListenDefinition(68, @"agru", @"agru_erlebnis", "string", string.Empty, "Artikel", "string", "Erlebnis#", false, string.Empty, false, "", false));
            this.Add(69, new ListenDefinition(69, @"erle", @"erle_bez", "string", string.Empty, "Artikel", "string", "ErlebnisBez", false, string.Empty, false, "", false));
            this.Add(70, new ListenDefinition(70, @"aaus", @"aaus_sohle", "string", string.Empty, "Artikel", "string", "Sohle#", false, string.Empty, false, "", false));
            this.Add(71, new ListenDefinition(71, @"sohl", @"sohl_bez", "string", string.Empty, "Artikel", "string", "SohleBez", false, string.Empty, false, "", false));
            this.Add(72, new ListenDefinition(72, @"aaus", @"aaus_futter", "string", string.Empty, "Artikel", "string", "Futter#", false, string.Empty, false, "", false));
            this.Add(73, new ListenDefinition(73, @"futt", @"futt_bez", "string", string.Empty, "Artikel", "string", "FutterBez", false, string.Empty, false, "", false));
            // Lagernr# is typed "decimal" with format "integer" and has no "Bez" partner.
            // Lagerplatz# at 75 is paired with 76 on prefix "lage".
            this.Add(74, new ListenDefinition(74, @"aaus", @"aaus_lagernum", "decimal", 0, "Artikel", "integer", "Lagernr#", false, string.Empty, false, "", false));
            this.Add(75, new ListenDefinition(75, @"aaus", @"aaus_lagerplatz", "string", string.Empty, "Artikel", "string", "Lagerplatz#", false, string.Empty, false, "", false));
            this.Add(76, new ListenDefinition(76, @"lage", @"lage_bez", "string", string.Empty, "Artikel", "string", "LagerplatzBez", false, string.Empty, false, "", false));

            this.Add(77, new ListenDefinition(77, @"aaus", @"aaus_eigenschaft1", "string", string.Empty, "Artikel", "string", "Eigenschaft1", false, string.Empty, false, "", false));
            this.Add(78, new ListenDefinition(78, @"aaus", @"aaus_eigenschaft2", "string", string.Empty, "Artikel", "string", "Eigenschaft2", false, string.Empty, false, "", false));
            // The third argument lists three columns separated by commas, and the tenth argument
            // repeats the first of them, attr_farb_bez. Id 80 has the same shape for material,
            // with attr_matr_bez.
            this.Add(79, new ListenDefinition(79, @"B:OrgFarbBez", @"attr_farb_bez, aaus_eigenschaft1, farb_bez", "string", string.Empty, "Artikel", "string", "OrigFarbe", false, @"attr_farb_bez", false, "", false));
            this.Add(80, new ListenDefinition(80, @"B:OrgMatrBez", @"attr_matr_bez, aaus_eigenschaft2, matr_bez", "string", string.Empty, "Artikel", "string", "OrigMaterial", false, @"attr_matr_bez", false, "", false));
            // Boolean columns use type "bool", default false and format "boolImage". The same
            // triple recurs at ids 82, 86, 88, 133, 134, 145 and 146, and in each marketplace
            // entry.
            this.Add(81, new ListenDefinition(81, @"aaus", @"aaus_NOS_Aktiv", "bool", false, "Artikel", "boolImage", "NOS", false, string.Empty, false, "", false));
            this.Add(82, new ListenDefinition(82, @"agru", @"agru_edi_artikel", "bool", false, "Artikel", "boolImage", "EDI_Artikel", false, string.Empty, false, "", false));

            // This is the only entry that sets both the ninth and the eleventh flags to true. Id
            // 143 is the only other fixed entry with the ninth flag set.
            this.Add(83, new ListenDefinition(83, @"agru", @"agru_key_agru", "int", 0, "Artikel", "integer", "KeyAgru", true, string.Empty, true, "", false));

            // Here type "byte" is paired with format "string", while Saison# at 52 pairs "byte"
            // with "integer".
            this.Add(84, new ListenDefinition(84, @"agru", @"agru_jzkz", "byte", 0, "Artikel", "string", "Jzkz#", false, string.Empty, false, "", false));
            this.Add(85, new ListenDefinition(85, @"jzkz", @"jzkz_bez", "string", string.Empty, "Artikel", "string", "Jahrezeitenkennz", false, string.Empty, false, "", false));
            this.Add(86, new ListenDefinition(86, @"agru", @"agru_schaufensterartikel", "bool", false, "Artikel", "boolImage", "Schaufensterartikel_Kurz", false, string.Empty, false, "", false));

            // The third argument is an SQL expression rather than a bare column. CONVERT to
            // NVARCHAR(4000) yields a string of at most 4000 characters, and the AS alias equals
            // the tenth argument, "agru_memo".
            this.Add(87, new ListenDefinition(87, @"agru", @"CONVERT(NVARCHAR(4000), agru_memo) AS 'agru_memo'", "string", string.Empty, "Artikel", "string", "Bemerkung", false, "agru_memo", false, "", false));
            // The tenth argument, "HatNotizzettel", differs from the column name aaus_post_it,
            // unlike entries such as 132 that repeat the column.
            this.Add(88, new ListenDefinition(88, @"aaus", @"aaus_post_it", "bool", false, "Artikel", "boolImage", "Notizzettel", false, "HatNotizzettel", false, "", false));

            // Geschlecht# is typed "int" but formatted "string". Its description is ages_bez at
            // 90, under prefix "ages" rather than "attr".
            this.Add(89, new ListenDefinition(89, @"attr", @"attr_geschlecht", "int", 0, "Artikel", "string", "Geschlecht#", false, string.Empty, false, "", false));
            this.Add(90, new ListenDefinition(90, @"ages", @"ages_bez", "string", string.Empty, "Artikel", "string", "GeschlechtBez", false, string.Empty, false, "", false));

            // OnlineKategorie stands alone, with no "#" code entry for "okat". Ids 103 to 105 are
            // unused.
            this.Add(102, new ListenDefinition(102, @"okat", @"okat_bez", "string", string.Empty, "Artikel", "string", "OnlineKategorie", false, string.Empty, false, "", false));

            // Kennzahlen
            this.Add(106, new ListenDefinition(106, @"B:AQ", @"", "string", string.Empty, "Kennzahlen", "string", "AQ", false, "aq", false, "", false));
            // Each "Kennzahlen" entry from 106 on has an empty third argument and a lowercase name
            // in the tenth. Ids 106 to 114 use type and format "string", while 115 and 116 switch
            // to "int" and "integer".
            this.Add(107, new ListenDefinition(107, @"B:DB", @"", "string", string.Empty, "Kennzahlen", "string", "DB", false, "db", false, "", false));
            this.Add(108, new ListenDefinition(108, @"B:TOR", @"", "string", string.Empty, "Kennzahlen", "string", "TOR", false, "tor", false, "", false));
            this.Add(109, new ListenDefinition(109, @"B:PROF", @"", "string", string.Empty, "Kennzahlen", "string", "Profitability_kurz", false, "prof", false, "", false));
            this.Add(110, new ListenDefinition(110, @"B:KALKIST", @"", "string", string.Empty, "Kennzahlen", "string", "IstKalkulation_kurz", false, "kalkist", false, "", false));
            this.Add(111, new ListenDefinition(111, @"B:ISTABSCHLAG", @"", "string", string.Empty, "Kennzahlen", "string", "IstAbschlag_kurz", false, "istabschlag", false, "", false));
            this.Add(112, new ListenDefinition(112, @"B:ROH", @"", "string", string.Empty, "Kennzahlen", "string", "ROH", false, "roh", false, "", false));
            this.Add(113, new ListenDefinition(113, @"B:ROH%", @"", "string", string.Empty, "Kennzahlen", "string", "ROH%", false, "rohprozent", false, "", false));
            this.Add(114, new ListenDefinition(114, @"B:UMSATZWERT", string.Empty, "string", string.Empty, "Kennzahlen", "string", "UmsatzWert", false, "umsatzwert", false, "", false));
            this.Add(115, new ListenDefinition(115, @"B:REDUMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "ReduVerkaufe", false, "redumenge", false, "", false));
            // After this entry, ids 117 to 129 are unused, and the next one is 130.
            this.Add(116, new ListenDefinition(116, @"B:RETOURENMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "RETOURENMENGE", false, "retourenmenge", false, "", false));

            // This is the only fixed entry with type "date" and format "datum".
            this.Add(130, new ListenDefinition(130, @"aaus", @"aaus_war_eing_dat", "date", 0, "Artikel", "datum", "LetzterWareneingang", false, string.Empty, false, "", false));

            // The third argument calls the scalar function dbo.FRD_Get_MwSt_Satz with
            // data_mandant, data_key_agru, GETDATE() and NULL. Because GETDATE() returns the
            // database server's current date, the value depends on when the query runs.
            this.Add(131, new ListenDefinition(131, @"arvk", @"dbo.FRD_Get_MwSt_Satz (data_mandant, data_key_agru, GETDATE(), NULL) AS mwst_proz", "decimal", 0, "Preise", "decimal", "Mwst_Kurz", false, "mwst_kurz", false, "", false));
            // The default is the decimal literal 0.00M, while the other decimal entries pass the
            // integer 0. The tenth argument repeats the column name.
            this.Add(132, new ListenDefinition(132, @"arvk", @"arvk_vk_auswert", "decimal", 0.00M, "Preise", "decimal", "VkAuswert", false, "arvk_vk_auswert", false, "", false));

            // These two export flags come from "attr" columns and follow the same
            // bool/false/"boolImage" pattern as the other boolean entries.
            this.Add(133, new ListenDefinition(133, @"attr", @"attr_export_schuhe24", "bool", false, "Artikel", "boolImage", "Schuhe24", false, string.Empty, false, "", false));
            this.Add(134, new ListenDefinition(134, @"attr", @"attr_export_shopfair24", "bool", false, "Artikel", "boolImage", "Shopfair24", false, string.Empty, false, "", false));
            // Ids 135 and 136 have no column text and reuse their eighth text as the tenth
            // argument.
            this.Add(135, new ListenDefinition(135, @"B:VkIstDurchschnittNetto", string.Empty, "decimal", 0, "Preise", "decimal", "VkIstDurchschnittNetto", false, "VkIstDurchschnittNetto", false, "", false));
            this.Add(136, new ListenDefinition(136, @"B:VkIstDurchschnittBrutto", string.Empty, "decimal", 0, "Preise", "decimal", "VkIstDurchschnittBrutto", false, "VkIstDurchschnittBrutto", false, "", false));
            // This entry is grouped under "Artikel" and typed "int" with format "string". The
            // neighbouring entries from 138 on belong to "Kennzahlen".
            this.Add(137, new ListenDefinition(137, @"B:WARENEINGANGMENGE", string.Empty, "int", 0, "Artikel", "string", "Wareneingang_Menge", false, "WareneingangMenge", false, "", false));

            this.Add(138, new ListenDefinition(138, @"B:RETOURENWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Retourenwert", false, "retourenwert", false, "", false));
            this.Add(139, new ListenDefinition(139, @"B:RETOURENQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Retourenquote", false, "retourenquote", false, "", false));
            this.Add(140, new ListenDefinition(140, @"B:REDUWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "ReduWert", false, "reduWert", false, "", false));
            // This is the only "Kennzahlen" entry with format "decimal_2". The other quote
            // entries, 139, 151 and 154, use "decimal".
            this.Add(141, new ListenDefinition(141, @"aaus", @"aaus_ordernr", "string", string.Empty, "Artikel", "string", "Lieferantenartikelnr", false, string.Empty, false, "", false));
            // As at 83, the ninth flag is true, but here the eleventh stays false. The type is
            // "short" with format "integer".
            this.Add(142, new ListenDefinition(142, @"B:ONLINERETOUREQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal_2", "OnlineRetourenquote", false, "OnlineRetourenquote", false, "", false));
            // Unlike the other "B:" Kennzahlen, this entry names a column, arlt_differenz, in the
            // third argument and repeats it in the tenth. Its format "short" appears nowhere else.
            this.Add(143, new ListenDefinition(143, @"sais", @"sais_key_saison", "short", 0, "Artikel", "integer", "SaisonKey", true, string.Empty, false, "", false));
            this.Add(144, new ListenDefinition(144, @"B:TERMINTREUE", @"arlt_differenz", "short", 0, "Kennzahlen", "short", "Liefertreue", false, "arlt_differenz", false, "", false));
            this.Add(145, new ListenDefinition(145, @"attr", @"attr_wasserdicht", "bool", false, "Artikel", "boolImage", "Wasserdicht", false, string.Empty, false, "", false));
            // Ids 147 and 148 pass a tenth argument that is identical to their eighth text.
            this.Add(146, new ListenDefinition(146, @"attr", @"attr_wechselfussbett", "bool", false, "Artikel", "boolImage", "Wechselfussbett", false, string.Empty, false, "", false));

            // The REKLAMATION block (149 to 151) and the RUECKSENDUNGS block (152 to 154) each add
            // a MENGE, WERT and QUOTE entry, typed "int", "decimal" and "decimal".
            this.Add(147, new ListenDefinition(147, @"B:ONLINEUMSATZMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "OnlineUmsatzMenge", false, "OnlineUmsatzMenge", false, "", false));
            this.Add(148, new ListenDefinition(148, @"B:ONLINERETOURENMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "OnlineRetourenMenge", false, "OnlineRetourenMenge", false, "", false));
            
            this.Add(149, new ListenDefinition(149, @"B:REKLAMATIONMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "REKLAMATIONMENGE", false, "reklamationmenge", false, "", false));
            this.Add(150, new ListenDefinition(150, @"B:REKLAMATIONWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Reklamationwert", false, "reklamationwert", false, "", false));
            this.Add(151, new ListenDefinition(151, @"B:REKLAMATIONQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Reklamationquote", false, "reklamationquote", false, "", false));

            // The third argument lists two columns, kond_bez and kond_rabatt. The tenth argument,
            // "Konditionengruppe", names neither of them.
            this.Add(152, new ListenDefinition(152, @"B:RUECKSENDUNGSMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "Ruecksendungsmenge", false, "ruecksendungsmenge", false, "", false));
            // Here the third argument is a single column and the tenth is empty, unlike most "B:"
            // entries, which carry a name there.
            this.Add(153, new ListenDefinition(153, @"B:RUECKSENDUNGSWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Ruecksendungswert", false, "ruecksendungswert", false, "", false));
            this.Add(154, new ListenDefinition(154, @"B:RUECKSENDUNGSQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Ruecksendungsquote", false, "ruecksendungsquote", false, "", false));

            this.Add(155, new ListenDefinition(155, @"attr", @"attr_vedes_lieferantenanr", "string", string.Empty, "Artikel", "string", "VedesLieferantenAnr", false, string.Empty, false, "", false));
            
            this.Add(156, new ListenDefinition(156, @"B:KONDITIONENGRUPPE", @"kond_bez, kond_rabatt", "string", string.Empty, "Artikel", "string", "KonditionengruppeKurz", false, "Konditionengruppe", false, "", false));
            this.Add(157, new ListenDefinition(157, @"B:SORTIMENTSKENNZEICHEN", @"stkz_bez", "string", string.Empty, "Artikel", "string", "SortimentskennzeichenKurz", false, string.Empty, false, "", false));
            // Like id 131, this entry calls a scalar database function, passing data_mandant,
            // data_key_agru and data_key_aaus. Its alias LetzteEks equals the tenth argument, and
            // the type is "string".
            this.Add(158, new ListenDefinition(158, @"B:LETZTEEKS", @"dbo.FRD_Get_LetzteEks (data_mandant, data_key_agru, data_key_aaus) AS LetzteEks", "string", string.Empty, "Kennzahlen", "string", "EkPreise", false, @"LetzteEks", false, "", false));

            // Marketplace columns are appended after every fixed entry. The fixed ids stop at 158,
            // so a clash can only arise if 500 plus a marketplace key lands on an existing id.
            this._ErstelleDefinitionenFuerMarktplaetze(marktplaetze);
        }

        /// <summary>
        /// Adds one boolean column per marketplace. For a marketplace with key 3, the column text
        /// is "mapl_3" and the id is 503; key 7 gives "mapl_7" and 507.
        /// </summary>
        private void _ErstelleDefinitionenFuerMarktplaetze(IEnumerable<Mapl> marktplaetze)
        {
            // A null sequence is handled like an empty one: the fixed entries stay and nothing is
            // added.
            if (marktplaetze == null)
            {
                return;
            }
            // If two marketplaces share a key, they produce the same id. The second Add then
            // throws ArgumentException and the constructor fails.
            foreach (var marktplatz in marktplaetze)
            {
                // The column text is built only from the marketplace key, not from its name, so
                // renaming a marketplace does not change its column text.
                var spaltenQuelle = string.Format("mapl_{0}", marktplatz.mapl_key_mapl);
                // The sum is cast to short and widened back to int when used as the key. In an
                // unchecked context, a sum above 32767 wraps to a negative id.
                var id = (short) (500 + marktplatz.mapl_key_mapl);
                // Unlike the fixed entries, the second argument is empty, the eighth is the
                // marketplace's mapl_bezeichnung, the twelfth is string.Empty and the final flag
                // is true.
                this.Add(id, new ListenDefinition(id, @"", spaltenQuelle, "bool", false, "Artikel", "boolImage", marktplatz.mapl_bezeichnung, false, string.Empty, false, string.Empty, true));
            }
        }
    }
}
