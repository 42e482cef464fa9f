/*
 * Builds a fixed table of 132 ListenDefinition entries when the object is constructed and keeps
 * them in the dictionary itself under keys 0 to 131. ErmittleListenReferenzFuer turns a name into
 * one of those keys. It compares the name, ignoring case, against Feldname, then BindingName, then
 * Tabelle, and yields -1 when nothing matches. HoleNurSichtbareKategorien sets NichtAnzeigen on
 * every entry whose Kategorie appears in a given list, then returns the same dictionary. The
 * shared state is the dictionary and the mutable ListenDefinition objects in it, and nothing in
 * this class clears a flag once it is set.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Inherits Dictionary directly, so callers get the full dictionary API, including Add, Remove
    /// and the indexer. Any entry they add or remove changes what both lookup methods see. Keys are
    /// int while the counter that produces them is short, which widens implicitly on Add.
    /// </summary>
    public class BLDefinitionen : Dictionary<int, ListenDefinition>
    {
        /// <summary>
        /// The table is complete as soon as the constructor returns, so every instance starts with
        /// the same 132 entries. Each instance builds its own new ListenDefinition objects, so
        /// flags set on one instance do not appear on another.
        /// </summary>
        public BLDefinitionen()
        {
            // Runs the whole table build inside construction, so the dictionary is never seen
            // empty by code holding a constructed instance.
            this._ErstelleDefinitionen();
        }

        /// <summary>
        /// Adds the entries one after another with the same three-step idiom: copy the running
        /// counter into a fresh local, store counter plus one back, then Add under the old value
        /// while passing the new value as the first constructor argument. The key therefore always
        /// equals that first argument minus one. Keys come from the counter alone, so the call
        /// order defines every key. Inserting, removing or moving an entry renumbers all entries
        /// after it and changes what ErmittleListenReferenzFuer returns for them.
        /// </summary>
        private void _ErstelleDefinitionen()
        {
            // The counter starts at zero, so the first key is 0 and the first entry receives 1.
            short position = 0;
            short num2 = position;
            // The cast back to short is needed because short plus int yields int in C#. With 132
            // entries the counter ends at 132, far below short.MaxValue, and since every key is a
            // fresh counter value, Add never meets a duplicate key.
            position = (short) (num2 + 1);
            // Traced: num2 is 0 and position becomes 1, so this entry is stored under key 0 and
            // built with 1 as its first argument.
            base.Add(num2, new ListenDefinition(position, "aaus", "aaus_absa", "string", string.Empty, "Artikel", "string", "Absatz#", false, string.Empty, false, "",false));
            short num3 = position;
            position = (short) (num3 + 1);
            // Entries largely come in pairs: one whose eighth argument ends in '#' is followed by
            // one whose eighth argument ends in 'Bez' and which uses a different short code as its
            // second argument, as here with absa after the aaus_absa entry.
            base.Add(num3, new ListenDefinition(position, "absa", "absa_bez", "string", string.Empty, "Artikel", "string", "AbsatzBez", false, string.Empty, false, "",false));
            short num4 = position;
            position = (short) (num4 + 1);
            // This entry and the Herstellerartikelnummer, Hersteller and Modell entries use the
            // twelve-argument overload. It takes a GruppierungsebeneTyp value where the other
            // entries pass a bool followed by a string; here the value is Artikelnummer. The
            // second argument carries a 'B:' prefix, unlike the plain codes around it.
            base.Add(num4, new ListenDefinition(position, "B:AgruAnr", "agru_anr", "string", string.Empty, "Artikel", "string", "Artikelnr", false, "FormatierteArtikelNr", GruppierungsebeneTyp.Artikelnummer, false));
            short num5 = position;
            position = (short) (num5 + 1);
            // Second of the four GruppierungsebeneTyp entries, passing Bestellnummer.
            base.Add(num5, new ListenDefinition(position, "aaus", "aaus_lianr", "string", 0, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, GruppierungsebeneTyp.Bestellnummer, false));
            short num6 = position;
            position = (short) (num6 + 1);
            base.Add(num6, new ListenDefinition(position, "agru", "agru_branche", "string", string.Empty, "Artikel", "string", "Branche#", false, string.Empty, false, "",false));
            short num7 = position;
            position = (short) (num7 + 1);
            base.Add(num7, new ListenDefinition(position, "bran", "bran_bez", "string", string.Empty, "Artikel", "string", "BrancheBez", false, string.Empty, false, "",false));
            short num8 = position;
            position = (short) (num8 + 1);
            // Every entry with 'bool' as its fourth argument has 'boolImage' as its seventh. Most
            // pass false as the fifth, while the Onlineartikel, Schuhe24 and Shopfair24 entries
            // pass string.Empty there.
            base.Add(num8, new ListenDefinition(position, "agru", "agru_edi_artikel", "bool", false, "Artikel", "boolImage", "EDI_Artikel", false, string.Empty, false, "",false));
            short num9 = position;
            position = (short) (num9 + 1);
            base.Add(num9, new ListenDefinition(position, "agru", "agru_erlebnis", "string", string.Empty, "Artikel", "string", "Erlebnis#", false, string.Empty, false, "",false));
            short num10 = position;
            position = (short) (num10 + 1);
            base.Add(num10, new ListenDefinition(position, "erle", "erle_bez", "string", string.Empty, "Artikel", "string", "ErlebnisBez", false, string.Empty, false, "",false));
            short num11 = position;
            position = (short) (num11 + 1);
            base.Add(num11, new ListenDefinition(position, "aaus", "aaus_farbe", "string", string.Empty, "Artikel", "string", "Farbe#", false, string.Empty, false, "",false));
            short num12 = position;
            position = (short) (num12 + 1);
            base.Add(num12, new ListenDefinition(position, "farb", "farb_bez", "string", string.Empty, "Artikel", "string", "FarbeBez", false, string.Empty, false, "",false));
            short num13 = position;
            position = (short) (num13 + 1);
            base.Add(num13, new ListenDefinition(position, "agru", "agru_Fedas", "string", string.Empty, "Artikel", "string", "Fedas", false, string.Empty, false, "",false));
            short num14 = position;
            position = (short) (num14 + 1);
            base.Add(num14, new ListenDefinition(position, "ftext", "ftext_bez", "string", string.Empty, "Artikel", "string", "FedasBez", false, string.Empty, false, "",false));
            short num15 = position;
            position = (short) (num15 + 1);
            base.Add(num15, new ListenDefinition(position, "agru", "agru_fkat", "string", string.Empty, "Artikel", "string", "Kategorie#", false, string.Empty, false, "",false));
            short num16 = position;
            position = (short) (num16 + 1);
            base.Add(num16, new ListenDefinition(position, "fkat", "fkat_Bez", "string", string.Empty, "Artikel", "string", "KategorieBez", false, string.Empty, false, "",false));
            short num17 = position;
            position = (short) (num17 + 1);
            base.Add(num17, new ListenDefinition(position, "agru", "agru_ferl", "string", string.Empty, "Artikel", "string", "Erlebnisbereich#", false, string.Empty, false, "",false));
            short num18 = position;
            position = (short) (num18 + 1);
            base.Add(num18, new ListenDefinition(position, "ferl", "ferl_Bez", "string", string.Empty, "Artikel", "string", "ErlebnisbereichBez", false, string.Empty, false, "",false));
            short num19 = position;
            position = (short) (num19 + 1);
            base.Add(num19, new ListenDefinition(position, "agru", "agru_fhpt", "string", string.Empty, "Artikel", "string", "Hauptgruppe#", false, string.Empty, false, "",false));
            short num20 = position;
            position = (short) (num20 + 1);
            base.Add(num20, new ListenDefinition(position, "fhpt", "fhpt_Bez", "string", string.Empty, "Artikel", "string", "HauptgruppeBez", false, string.Empty, false, "",false));
            short num21 = position;
            position = (short) (num21 + 1);
            base.Add(num21, new ListenDefinition(position, "agru", "agru_funt", "string", string.Empty, "Artikel", "string", "Untergruppe#", false, string.Empty, false, "",false));
            short num22 = position;
            position = (short) (num22 + 1);
            base.Add(num22, new ListenDefinition(position, "funt", "funt_Bez", "string", string.Empty, "Artikel", "string", "UntergruppeBez", false, string.Empty, false, "",false));
            short num23 = position;
            position = (short) (num23 + 1);
            base.Add(num23, new ListenDefinition(position, "aaus", "aaus_form", "string", string.Empty, "Artikel", "string", "Form#", false, string.Empty, false, "",false));
            short num24 = position;
            position = (short) (num24 + 1);
            base.Add(num24, new ListenDefinition(position, "form", "form_bez", "string", string.Empty, "Artikel", "string", "FormBez", false, string.Empty, false, "",false));
            short num25 = position;
            position = (short) (num25 + 1);
            base.Add(num25, new ListenDefinition(position, "agru", "agru_gg", "string", string.Empty, "Artikel", "string", "Groessengang_kurz", false, string.Empty, false, "",false));
            short num26 = position;
            position = (short) (num26 + 1);
            base.Add(num26, new ListenDefinition(position, "agru", "agru_trademark", "string", string.Empty, "Artikel", "string", "Handelsmarke#", false, string.Empty, false, "",false));
            short num27 = position;
            position = (short) (num27 + 1);
            base.Add(num27, new ListenDefinition(position, "trmk", "trmk_bez", "string", string.Empty, "Artikel", "string", "HandelsmarkeBez", false, string.Empty, false, "",false));
            short num28 = position;
            position = (short) (num28 + 1);
            base.Add(num28, new ListenDefinition(position, "B:LiefLief", "lief_lief", "int", 0, "Artikel", "integer", "HerstellerNr", false, "herst_herst", false, "",false));
            short num29 = position;
            position = (short) (num29 + 1);
            // Third GruppierungsebeneTyp entry, passing Hersteller; like the HerstellerNr entry
            // before it, its tenth argument is a herst_ name rather than empty.
            base.Add(num29, new ListenDefinition(position, "lief", "lief_kurz", "string", string.Empty, "Artikel", "string", "Hersteller", false, "herst_kurz", GruppierungsebeneTyp.Hersteller, false));
            short num30 = position;
            position = (short) (num30 + 1);
            base.Add(num30, new ListenDefinition(position, "agru", "agru_matchcode", "int", 0, "Artikel", "integer", "Identnr", false, string.Empty, false, "",false));
            short num31 = position;
            position = (short) (num31 + 1);
            // Here 'byte' as the fourth argument is paired with 'string' as the seventh, whereas
            // the Saison# entry pairs 'byte' with 'integer'.
            base.Add(num31, new ListenDefinition(position, "agru", "agru_jzkz", "byte", 0, "Artikel", "string", "Jzkz", false, string.Empty, false, "",false));
            short num32 = position;
            position = (short) (num32 + 1);
            base.Add(num32, new ListenDefinition(position, "jzkz", "jzkz_bez", "string", string.Empty, "Artikel", "string", "Jahrezeitenkennz", false, string.Empty, false, "",false));
            short num33 = position;
            position = (short) (num33 + 1);
            base.Add(num33, new ListenDefinition(position, "aaus", "aaus_katalognr", "string", string.Empty, "Artikel", "string", "Katalognr", false, string.Empty, false, "",false));
            short num34 = position;
            position = (short) (num34 + 1);
            base.Add(num34, new ListenDefinition(position, "aaus", "aaus_lagernum", "decimal", string.Empty, "Artikel", "integer", "Lagernr", false, string.Empty, false, "",false));
            short num35 = position;
            position = (short) (num35 + 1);
            base.Add(num35, new ListenDefinition(position, "aaus", "aaus_lagerplatz", "string", string.Empty, "Artikel", "string", "Lagerplatz#", false, string.Empty, false, "",false));
            short num36 = position;
            position = (short) (num36 + 1);
            base.Add(num36, new ListenDefinition(position, "lage", "lage_bez", "string", string.Empty, "Artikel", "string", "LagerplatzBez", false, string.Empty, false, "",false));
            short num37 = position;
            position = (short) (num37 + 1);
            base.Add(num37, new ListenDefinition(position, "aaus", "aaus_OrderNr", "string", 0, "Artikel", "string", "Lieferantenartikelnr", false, string.Empty, false, "",false));
            short num38 = position;
            position = (short) (num38 + 1);
            base.Add(num38, new ListenDefinition(position, "aaus", "aaus_matr", "string", string.Empty, "Artikel", "string", "Material#", false, string.Empty, false, "",false));
            short num39 = position;
            position = (short) (num39 + 1);
            base.Add(num39, new ListenDefinition(position, "matr", "matr_bez", "string", string.Empty, "Artikel", "string", "MaterialBez", false, string.Empty, false, "",false));
            short num40 = position;
            position = (short) (num40 + 1);
            // Last of the four GruppierungsebeneTyp entries (Modell); every entry after this uses
            // the thirteen-argument overload.
            base.Add(num40, new ListenDefinition(position, "agru", "agru_libez", "string", string.Empty, "Artikel", "string", "Modell", false, string.Empty, GruppierungsebeneTyp.Modell, false));
            short num41 = position;
            position = (short) (num41 + 1);
            base.Add(num41, new ListenDefinition(position, "aaus", "aaus_NOS_Aktiv", "bool", false, "Artikel", "boolImage", "NOS", false, string.Empty, false, "",false));
            short num42 = position;
            position = (short) (num42 + 1);
            base.Add(num42, new ListenDefinition(position, "aaus", "aaus_OnlineArtikel", "bool", string.Empty, "Artikel", "boolImage", "Onlineartikel", false, string.Empty, false, "",false));
            short num43 = position;
            position = (short) (num43 + 1);
            // The third argument can hold several comma-separated names rather than one, as here
            // and on the OrigMaterial and KonditionengruppeKurz entries.
            base.Add(num43, new ListenDefinition(position, "B:OrgFarbBez", "attr_farb_bez, aaus_eigenschaft1, farb_bez", "string", string.Empty, "Artikel", "string", "OrigFarbe", false, "OrgFarbBez", false, "",false));
            short num44 = position;
            position = (short) (num44 + 1);
            base.Add(num44, new ListenDefinition(position, "B:OrgMatrBez", "attr_matr_bez, aaus_eigenschaft2, matr_bez", "string", string.Empty, "Artikel", "string", "OrigMaterial", false, "OrgMatrBez", false, "",false));
            short num45 = position;
            position = (short) (num45 + 1);
            base.Add(num45, new ListenDefinition(position, "agru", "agru_risiko", "string", string.Empty, "Artikel", "string", "Risiko#", false, string.Empty, false, "",false));
            short num46 = position;
            position = (short) (num46 + 1);
            base.Add(num46, new ListenDefinition(position, "risi", "risi_bez", "string", string.Empty, "Artikel", "string", "RisikoBez", false, string.Empty, false, "",false));
            short num47 = position;
            position = (short) (num47 + 1);
            // Both the second and third arguments start with sais here, and the following
            // SaisonBez entry shares the same sais code.
            base.Add(num47, new ListenDefinition(position, "sais", "sais_saison", "byte", 0, "Artikel", "integer", "Saison#", false, string.Empty, false, "",false));
            short num48 = position;
            position = (short) (num48 + 1);
            base.Add(num48, new ListenDefinition(position, "sais", "sais_bez", "string", string.Empty, "Artikel", "string", "SaisonBez", false, string.Empty, false, "",false));
            short num49 = position;
            position = (short) (num49 + 1);
            base.Add(num49, new ListenDefinition(position, "agru", "agru_schaufensterartikel", "bool", false, "Artikel", "boolImage", "Schaufensterartikel_Kurz", false, string.Empty, false, "",false));
            short num50 = position;
            position = (short) (num50 + 1);
            base.Add(num50, new ListenDefinition(position, "attr", "attr_export_schuhe24", "bool", string.Empty, "Artikel", "boolImage", "Schuhe24", false, string.Empty, false, "",false));
            short num51 = position;
            position = (short) (num51 + 1);
            base.Add(num51, new ListenDefinition(position, "aaus", "aaus_sohle", "string", string.Empty, "Artikel", "string", "Sohle#", false, string.Empty, false, "",false));
            short num52 = position;
            position = (short) (num52 + 1);
            base.Add(num52, new ListenDefinition(position, "sohl", "sohl_bez", "string", string.Empty, "Artikel", "string", "SohleBez", false, string.Empty, false, "",false));
            short num53 = position;
            position = (short) (num53 + 1);
            base.Add(num53, new ListenDefinition(position, "attr", "attr_oss", "bool", false, "Artikel", "boolImage", "TLS", false, string.Empty, false, "",false));
            short num54 = position;
            position = (short) (num54 + 1);
            base.Add(num54, new ListenDefinition(position, "agru", "agru_ursprungsland", "string", string.Empty, "Artikel", "string", "Ursprungsland", false, string.Empty, false, "",false));
            short num55 = position;
            position = (short) (num55 + 1);
            base.Add(num55, new ListenDefinition(position, "agru", "agru_valuta", "int", 0, "Artikel", "integer", "Valuta", false, string.Empty, false, "",false));
            short num56 = position;
            position = (short) (num56 + 1);
            base.Add(num56, new ListenDefinition(position, "agru", "agru_warengrp", "string", string.Empty, "Artikel", "string", "Warengruppe#", false, string.Empty, false, "",false));
            short num57 = position;
            position = (short) (num57 + 1);
            base.Add(num57, new ListenDefinition(position, "wgru", "wgru_bez", "string", string.Empty, "Artikel", "string", "WarengruppeBez", false, string.Empty, false, "",false));
            short num58 = position;
            position = (short) (num58 + 1);
            base.Add(num58, new ListenDefinition(position, "aaus", "aaus_weite", "string", string.Empty, "Artikel", "string", "Weite#", false, string.Empty, false, "",false));
            short num59 = position;
            position = (short) (num59 + 1);
            base.Add(num59, new ListenDefinition(position, "weit", "weit_bez", "string", string.Empty, "Artikel", "string", "WeiteBez", false, string.Empty, false, "",false));
            short num60 = position;
            position = (short) (num60 + 1);
            // From here the second argument switches to codes with a 'B:' prefix and an empty
            // third argument. In this block the tenth argument repeats the code without its
            // prefix: AQ, DB, TOR, PROF, KALKIST, ISTABSCHLAG, ROH, ROH%.
            base.Add(num60, new ListenDefinition(position, "B:AQ", "", "string", string.Empty, "Kennzahlen", "string", "AQ", false, "AQ", false, "",false));
            short num61 = position;
            position = (short) (num61 + 1);
            base.Add(num61, new ListenDefinition(position, "B:DB", "", "string", string.Empty, "Kennzahlen", "string", "DB", false, "DB", false, "",false));
            short num62 = position;
            position = (short) (num62 + 1);
            base.Add(num62, new ListenDefinition(position, "B:TOR", "", "string", string.Empty, "Kennzahlen", "string", "TOR", false, "TOR", false, "",false));
            short num63 = position;
            position = (short) (num63 + 1);
            base.Add(num63, new ListenDefinition(position, "B:PROF", "", "string", string.Empty, "Kennzahlen", "string", "Profitability_kurz", false, "PROF", false, "",false));
            short num64 = position;
            position = (short) (num64 + 1);
            // A plain arvk entry sits inside the B: block with 'decimal' types. Its tenth argument
            // KALKSOLL matches the P:KALKSOLL code further down.
            base.Add(num64, new ListenDefinition(position, "arvk", "arvk_aufs", "decimal", string.Empty, "Kennzahlen", "decimal", "SollKalkulation_kurz", false, "KALKSOLL", false, "",false));
            short num65 = position;
            position = (short) (num65 + 1);
            base.Add(num65, new ListenDefinition(position, "B:KALKIST", "", "string", string.Empty, "Kennzahlen", "string", "IstKalkulation_kurz", false, "KALKIST", false, "",false));
            short num66 = position;
            position = (short) (num66 + 1);
            base.Add(num66, new ListenDefinition(position, "B:ISTABSCHLAG", "", "string", string.Empty, "Kennzahlen", "string", "IstAbschlag_kurz", false, "ISTABSCHLAG", false, "",false));
            short num67 = position;
            position = (short) (num67 + 1);
            base.Add(num67, new ListenDefinition(position, "B:ROH", "", "string", string.Empty, "Kennzahlen", "string", "ROH", false, "ROH", false, "",false));
            short num68 = position;
            position = (short) (num68 + 1);
            base.Add(num68, new ListenDefinition(position, "B:ROH%", "", "string", string.Empty, "Kennzahlen", "string", "ROH%", false, "ROH%", false, "",false));
            short num69 = position;
            position = (short) (num69 + 1);
            // Preise block: arek and arvk codes, 'decimal' fourth and seventh arguments, 0 as the
            // fifth, and a tenth argument repeating the eighth. The vksoll entry differs only in
            // case, vksoll against VkSoll.
            base.Add(num69, new ListenDefinition(position, "arek", "arek_brutto", "decimal", 0, "Preise", "decimal", "EkBrutto", false, "EkBrutto", false, "",false));
            short num70 = position;
            position = (short) (num70 + 1);
            base.Add(num70, new ListenDefinition(position, "arek", "arek_netto", "decimal", 0, "Preise", "decimal", "EkNetto", false, "EkNetto", false, "",false));
            short num71 = position;
            position = (short) (num71 + 1);
            base.Add(num71, new ListenDefinition(position, "arvk", "arvk_vk_akt", "decimal", 0, "Preise", "decimal", "VkAkt", false, "VkAkt", false, "",false));
            short num72 = position;
            position = (short) (num72 + 1);
            base.Add(num72, new ListenDefinition(position, "arvk", "arvk_vk_auswert", "decimal", 0, "Preise", "decimal", "VkAuswert", false, "VkAuswert", false, "",false));
            short num73 = position;
            position = (short) (num73 + 1);
            base.Add(num73, new ListenDefinition(position, "arvk", "arvk_mond", "decimal", 0, "Preise", "decimal", "VkEmpf", false, "VkEmpf", false, "",false));
            short num74 = position;
            position = (short) (num74 + 1);
            base.Add(num74, new ListenDefinition(position, "arvk", "arvk_vk_redu", "decimal", 0, "Preise", "decimal", "VkRedu", false, "VkRedu", false, "",false));
            short num75 = position;
            position = (short) (num75 + 1);
            base.Add(num75, new ListenDefinition(position, "arvk", "arvk_vk_soll", "decimal", 0, "Preise", "decimal", "vksoll", false, "VkSoll", false, "",false));
            short num76 = position;
            position = (short) (num76 + 1);
            // S: entries leave the third, fourth and seventh arguments empty, pass 0 as the fifth
            // and use 'Sortiment' as the sixth.
            base.Add(num76, new ListenDefinition(position, "S:SUME", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "SumEinkauf", false, string.Empty, false, "",false));
            short num77 = position;
            position = (short) (num77 + 1);
            base.Add(num77, new ListenDefinition(position, "S:SUMV", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "SumVerkauf", false, string.Empty, false, "",false));
            short num78 = position;
            position = (short) (num78 + 1);
            base.Add(num78, new ListenDefinition(position, "S:SUMB", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "SumBestand", false, string.Empty, false, "",false));
            short num79 = position;
            position = (short) (num79 + 1);
            base.Add(num79, new ListenDefinition(position, "S:SUMD", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "SumDispo", false, string.Empty, false, "",false));
            short num80 = position;
            position = (short) (num80 + 1);
            base.Add(num80, new ListenDefinition(position, "S:FE", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "FiliEinkauf", false, string.Empty, false, "",false));
            short num81 = position;
            position = (short) (num81 + 1);
            base.Add(num81, new ListenDefinition(position, "S:FV", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "FiliVerkauf", false, string.Empty, false, "",false));
            short num82 = position;
            position = (short) (num82 + 1);
            base.Add(num82, new ListenDefinition(position, "S:FB", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "BLFiliBestand", false, string.Empty, false, "",false));
            short num83 = position;
            position = (short) (num83 + 1);
            base.Add(num83, new ListenDefinition(position, "S:FD", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "BLFiliDispo", false, string.Empty, false, "",false));
            short num84 = position;
            position = (short) (num84 + 1);
            // The only U: entry, and the only one with MonatsUebersicht as its sixth argument.
            base.Add(num84, new ListenDefinition(position, "U:MONATE", string.Empty, string.Empty, 0, "MonatsUebersicht", string.Empty, "ZwoelfMonatUebersicht", false, string.Empty, false, "",false));
            short num85 = position;
            position = (short) (num85 + 1);
            // The only entry whose second argument is empty; its third, fourth and seventh are
            // empty too.
            base.Add(num85, new ListenDefinition(position, string.Empty, string.Empty, string.Empty, 0, "Sortiment", string.Empty, "Retouren", false, string.Empty, false, "",false));
            short num86 = position;
            position = (short) (num86 + 1);
            // P: codes mirror several B: codes (ROH%, DB, AQ, TOR, PROF, KALKIST, ISTABSCHLAG) and
            // add KALKSOLL, which otherwise appears only as the tenth argument of the arvk_aufs
            // entry. Like the S: entries, they leave the type strings empty.
            base.Add(num86, new ListenDefinition(position, "P:ROH%", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoRoh", false, string.Empty, false, "",false));
            short num87 = position;
            position = (short) (num87 + 1);
            base.Add(num87, new ListenDefinition(position, "P:DB", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoDb", false, string.Empty, false, "",false));
            short num88 = position;
            position = (short) (num88 + 1);
            base.Add(num88, new ListenDefinition(position, "P:AQ", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoAq", false, string.Empty, false, "",false));
            short num89 = position;
            position = (short) (num89 + 1);
            base.Add(num89, new ListenDefinition(position, "P:KALKSOLL", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoSa", false, string.Empty, false, "", false));
            short num90 = position;
            position = (short) (num90 + 1);
            base.Add(num90, new ListenDefinition(position, "P:KALKIST", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoIa", false, string.Empty, false, "",false));
            short num91 = position;
            position = (short) (num91 + 1);
            base.Add(num91, new ListenDefinition(position, "P:TOR", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoTor", false, string.Empty, false, "",false));
            short num92 = position;
            position = (short) (num92 + 1);
            base.Add(num92, new ListenDefinition(position, "P:PROF", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "PiktoProf", false, string.Empty, false, "",false));
            short num93 = position;
            position = (short) (num93 + 1);
            // Filiale uses a plain code with 'decimal' as its fourth argument but, like its
            // Sortiment neighbours, an empty seventh.
            base.Add(num93, new ListenDefinition(position, "fili", "fili_fili", "decimal", 0, "Sortiment", string.Empty, "Filiale", false, string.Empty, false, "",false));
            short num94 = position;
            position = (short) (num94 + 1);
            base.Add(num94, new ListenDefinition(position, "B:UMSATZMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "UmsatzMenge", false, "UMSATZMENGE", false, "",false));
            short num95 = position;
            position = (short) (num95 + 1);
            base.Add(num95, new ListenDefinition(position, "B:UMSATZWERT", string.Empty, "string", string.Empty, "Kennzahlen", "string", "UmsatzWert", false, "UMSATZWERT", false, "",false));
            short num96 = position;
            position = (short) (num96 + 1);
            base.Add(num96, new ListenDefinition(position, "B:REDUMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "ReduVerkaufe", false, string.Empty, false, "",false));
            short num97 = position;
            position = (short) (num97 + 1);
            // Placed after the other P: entries rather than with them. Its key reflects this
            // position and stays fixed only while nothing above it is added or removed.
            base.Add(num97, new ListenDefinition(position, "P:ISTABSCHLAG", string.Empty, string.Empty, 0, "Piktogramm", string.Empty, "Spanne", false, string.Empty, false, "", false));
            short num98 = position;
            position = (short) (num98 + 1);
            // The only F: entry, and the only one whose sixth argument is 'Bestand'.
            base.Add(num98, new ListenDefinition(position, "F:BESTAND", string.Empty, string.Empty, 0, "Bestand", string.Empty, "Bestand", false, string.Empty, false, "", false));
            short num99 = position;
            position = (short) (num99 + 1);
            base.Add(num99, new ListenDefinition(position, "B:RETOURENMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "RETOURENMENGE", false, "RETOURENMENGE", false, "",false));
            short num100 = position;
            position = (short) (num100 + 1);
            // Two entries carry 'date' as their fourth argument. This one pairs it with 0 and
            // 'string', while the Liefertermin entry pairs it with string.Empty and
            // 'datum_string'.
            base.Add(num100, new ListenDefinition(position, "aaus", "aaus_war_eing_dat", "date", 0, "Artikel", "string", "LetzterWareneingang", false, string.Empty, false, "",false));
            short num101 = position;
            position = (short) (num101 + 1);
            base.Add(num101, new ListenDefinition(position, "arek", "arek_kosten", "decimal", 0, "Preise", "decimal", "Kosten", false, "Kosten", false, "",false));
            short num102 = position;
            position = (short) (num102 + 1);
            // The third argument here is a T-SQL expression calling dbo.FRD_Get_MwSt_Satz with an
            // AS alias instead of a bare name. The twelfth argument carries that alias, mwst_proz.
            // Among the thirteen-argument entries, only this one and the LetzteEks entry at the
            // end fill the twelfth argument.
            base.Add(num102, new ListenDefinition(position, "arvk", "dbo.FRD_Get_MwSt_Satz (data_mandant, data_key_agru, GETDATE(), NULL) AS mwst_proz", "decimal", 0, "Preise", "decimal", "Mwst_Kurz", false, string.Empty, false, "mwst_proz", false));
            short num103 = position;
            position = (short) (num103 + 1);
            base.Add(num103, new ListenDefinition(position, "mand", "mand_kurz", "string", string.Empty, "Artikel", "string", "Firmenname", false, string.Empty, false, "",false));
            short num104 = position;
            position = (short) (num104 + 1);
            base.Add(num104, new ListenDefinition(position, "bpag", "bpag_liefzeit", "date", string.Empty, "Artikel", "datum_string", "Liefertermin", false, string.Empty, false, "",false));
            short num105 = position;
            position = (short) (num105 + 1);
            base.Add(num105, new ListenDefinition(position, "B:VkIstDurchschnittNetto", string.Empty, "decimal", 0, "Preise", "decimal", "VkIstDurchschnittNetto", false, "VkIstDurchschnittNetto", false, "",false));
            short num106 = position;
            position = (short) (num106 + 1);
            base.Add(num106, new ListenDefinition(position, "B:VkIstDurchschnittBrutto", string.Empty, "decimal", 0, "Preise", "decimal", "VkIstDurchschnittBrutto", false, "VkIstDurchschnittBrutto", false, "",false));
            short num107 = position;
            position = (short) (num107 + 1);
            base.Add(num107, new ListenDefinition(position, "B:DB%", "", "string", string.Empty, "Kennzahlen", "string", "DbProzent", false, "DB%", false, "",false));
            short num108 = position;
            position = (short) (num108 + 1);
            base.Add(num108, new ListenDefinition(position, "attr", "attr_export_shopfair24", "bool", string.Empty, "Artikel", "boolImage", "Shopfair24", false, string.Empty, false, "",false));
            short num109 = position;
            position = (short) (num109 + 1);
            base.Add(num109, new ListenDefinition(position, "B:WARENEINGANGMENGE", string.Empty, "int", 0, "Artikel", "string", "Wareneingang_Menge", false, string.Empty, false, "",false));
            short num110 = position;
            position = (short) (num110 + 1);
            // An S: entry placed near the end rather than with the other S: entries; its key, like
            // every key, comes from its place in the sequence.
            base.Add(num110, new ListenDefinition(position, "S:FILIALBESTAENDEKURZ", string.Empty, string.Empty, 0, "Sortiment", string.Empty, "BLFiliBestandKurz", false, string.Empty, false, "", false));
            short num111 = position;
            position = (short) (num111 + 1);
            base.Add(num111, new ListenDefinition(position, "B:RETOURENWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Retourenwert", false, "Retourenwert", false, "",false));
            short num112 = position;
            position = (short) (num112 + 1);
            base.Add(num112, new ListenDefinition(position, "B:RETOURENQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Retourenquote", false, "Retourenquote", false, "",false));
            short num113 = position;
            position = (short) (num113 + 1);
            base.Add(num113, new ListenDefinition(position, "B:REDUWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "ReduWert", false, string.Empty, false, "",false));
            short num114 = position;
            position = (short) (num114 + 1);
            // The only entry with 'decimal_2' as its seventh argument.
            base.Add(num114, new ListenDefinition(position, "B:ONLINERETOUREQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal_2", "OnlineRetourenquote", false, "OnlineRetourenquote", false, "", false));
            short num115 = position;
            position = (short) (num115 + 1);
            // One of three entries passing true as the ninth argument; the other two are the
            // BilderlisteSumme entries below.
            base.Add(num115, new ListenDefinition(position, "sais", "sais_key_saison", "short", 0, "Artikel", "integer", "SaisonKey", true, string.Empty, false, "",false));
            short num116 = position;
            position = (short) (num116 + 1);
            // CONVERT(NVARCHAR(4000), agru_memo) is a T-SQL cast whose alias keeps the name
            // agru_memo. Unlike the mwst_proz and LetzteEks entries, the twelfth argument stays
            // empty here.
            base.Add(num116, new ListenDefinition(position, "agru", "CONVERT(NVARCHAR(4000), agru_memo) AS 'agru_memo'", "string", string.Empty, "Artikel", "string", "Bemerkung", false, string.Empty, false, "",false));
            short num117 = position;
            position = (short) (num117 + 1);
            // A B: code that still names a third argument, arlt_differenz, and the only entry with
            // 'short' as both its fourth and seventh arguments.
            base.Add(num117, new ListenDefinition(position, "B:TERMINTREUE", "arlt_differenz", "short", 0, "Kennzahlen", "short", "Liefertreue", false, string.Empty, false, "",false));
            short num118 = position;
            position = (short) (num118 + 1);
            base.Add(num118, new ListenDefinition(position, "attr", "attr_wasserdicht", "bool", false, "Artikel", "boolImage", "Wasserdicht", false, string.Empty, false, "",false));
            short num119 = position;
            position = (short) (num119 + 1);
            base.Add(num119, new ListenDefinition(position, "attr", "attr_wechselfussbett", "bool", false, "Artikel", "boolImage", "Wechselfussbett", false, string.Empty, false, "",false));
            short num120 = position;
            position = (short) (num120 + 1);
            base.Add(num120, new ListenDefinition(position, "B:ONLINEUMSATZMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "OnlineUmsatzMenge", false, string.Empty, false, "",false));
            short num121 = position;
            position = (short) (num121 + 1);
            base.Add(num121, new ListenDefinition(position, "B:ONLINERETOURENMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "OnlineRetourenMenge", false, string.Empty, false, "",false));
            short num122 = position;
            position = (short) (num122 + 1);
            base.Add(num122, new ListenDefinition(position, "B:REKLAMATIONMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "REKLAMATIONMENGE", false, "reklamationmenge", false, "",false));
            short num123 = position;
            position = (short) (num123 + 1);
            base.Add(num123, new ListenDefinition(position, "B:REKLAMATIONWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Reklamationwert", false, "reklamationwert", false, "",false));
            short num124 = position;
            position = (short) (num124 + 1);
            base.Add(num124, new ListenDefinition(position, "B:REKLAMATIONQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Reklamationquote", false, "reklamationquote", false, "",false));
            short num125 = position;
            position = (short) (num125 + 1);
            // The two BilderlisteSumme entries are the only ones with that sixth argument, and
            // both pass true as the ninth.
            base.Add(num125, new ListenDefinition(position, "B:RENDITEKENNZIFFER", string.Empty, "decimal", 0, "BilderlisteSumme", "decimal", "RenditeKennziffer", true, string.Empty, false, "", false));
            short num126 = position;
            position = (short) (num126 + 1);
            base.Add(num126, new ListenDefinition(position, "B:BERECHNETLAGERUMSCHLAGSGESCHWINDIGKEIT", string.Empty, "decimal", 0, "BilderlisteSumme", "decimal", "LagerumschlagsGeschwindigkeit", true, string.Empty, false, "", false));
            short num127 = position;
            position = (short) (num127 + 1);
            base.Add(num127, new ListenDefinition(position, "B:RUECKSENDUNGSMENGE", string.Empty, "int", 0, "Kennzahlen", "integer", "Ruecksendungsmenge", false, "ruecksendungsmenge", false, "",false));
            short num128 = position;
            position = (short) (num128 + 1);
            base.Add(num128, new ListenDefinition(position, "B:RUECKSENDUNGSWERT", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Ruecksendungswert", false, "ruecksendungswert", false, "",false));
            short num129 = position;
            position = (short) (num129 + 1);
            base.Add(num129, new ListenDefinition(position, "B:RUECKSENDUNGSQUOTE", string.Empty, "decimal", 0, "Kennzahlen", "decimal", "Ruecksendungsquote", false, "ruecksendungsquote", false, "",false));
            short num130 = position;
            position = (short) (num130 + 1);
            base.Add(num130, new ListenDefinition(position, "attr", "attr_vedes_lieferantenanr", "string", string.Empty, "Artikel", "string", "VedesLieferantenAnr", false, string.Empty, false, "",false));
            short num131 = position;
            position = (short) (num131 + 1);
            // The third argument lists two names, and the tenth (Konditionengruppe) differs from
            // the eighth (KonditionengruppeKurz).
            base.Add(num131, new ListenDefinition(position, "B:KONDITIONENGRUPPE", "kond_bez, kond_rabatt", "string", 0, "Artikel", "string", "KonditionengruppeKurz", false, "Konditionengruppe", false, "",false));
            short num132 = position;
            position = (short) (num132 + 1);
            base.Add(num132, new ListenDefinition(position, "B:SORTIMENTSKENNZEICHEN", "stkz_bez", "string", string.Empty, "Artikel", "string", "SortimentskennzeichenKurz", false, string.Empty, false, "",false));
            short num133 = position;
            position = (short) (num133 + 1);
            // Last call: num133 is 131, so the table ends with key 131 and first argument 132,
            // leaving Count at 132. As with the mwst_proz entry, the third argument is a T-SQL
            // function call whose alias is repeated in the twelfth argument.
            base.Add(num133, new ListenDefinition(position, "B:LETZTEEKS", "dbo.FRD_Get_LetzteEks (data_mandant, data_key_agru, data_key_aaus) AS LetzteEks", "string", string.Empty, "Kennzahlen", "string", "EkPreise", false, string.Empty, false, "LetzteEks", false));
        }

        /// <summary>
        /// Returns the key of the first entry whose Feldname, BindingName or Tabelle equals name,
        /// ignoring case, or -1 when none does. The three properties are tried as separate full
        /// passes in that order. A Feldname match anywhere in the table therefore beats a
        /// BindingName match on an earlier entry. When several entries share a value, the first one
        /// met in enumeration order wins.
        /// </summary>
        public int ErmittleListenReferenzFuer(string name)
        {
            // Case is folded with culture-sensitive ToUpper on both sides, and name is upper-cased
            // again for each entry compared. name must not be null: name.ToUpper() throws
            // NullReferenceException as soon as the first entry is compared.
            var pair = this.FirstOrDefault<KeyValuePair<int, ListenDefinition>>(d => d.Value.Feldname.ToUpper().Equals(name.ToUpper()));
            // FirstOrDefault over key-value pairs yields default(KeyValuePair) on no match, with
            // Key 0 and Value null. Key 0 alone cannot signal a miss, because the first entry
            // really is stored under 0. The null Value is what separates a miss from a hit on that
            // entry.
            if ((pair.Key == 0) && (pair.Value == null))
            {
                // Second pass, reached only when no entry's Feldname matched.
                pair = this.FirstOrDefault<KeyValuePair<int, ListenDefinition>>(d => d.Value.BindingName.ToUpper().Equals(name.ToUpper()));
            }
            if ((pair.Key == 0) && (pair.Value == null))
            {
                // Third pass, so Tabelle decides only when neither Feldname nor BindingName
                // matched anywhere.
                pair = this.FirstOrDefault<KeyValuePair<int, ListenDefinition>>(d => d.Value.Tabelle.ToUpper().Equals(name.ToUpper()));
            }
            if ((pair.Key == 0) && (pair.Value == null))
            {
                // -1 lies outside the key range 0 to 131, so a caller can tell a miss from any
                // real key.
                return -1;
            }
            // A hit returns the dictionary key, which is one less than the first argument given to
            // that entry's constructor.
            return pair.Key;
        }

        /// <summary>
        /// Sets NichtAnzeigen to true on each entry whose Kategorie equals one of the given
        /// strings, using ordinal, case-sensitive string equality. It returns this same instance
        /// rather than a filtered copy, so no entry is removed. Entries in unlisted categories keep
        /// whatever flag they already had. An empty list changes nothing, and a null list makes the
        /// query's SelectMany throw ArgumentNullException.
        /// </summary>
        public Dictionary<int, ListenDefinition> HoleNurSichtbareKategorien(IList<string> kategorien)
        {
            // The query pairs each category with every entry and keeps the matches, so a category
            // listed twice yields the same entries twice, and setting the flag again changes
            // nothing. Only a property of a stored value changes inside the loop, never a key or a
            // stored reference, so enumerating this while looping stays valid.
            foreach (KeyValuePair<int, ListenDefinition> pair in from kategorie in kategorien
                                                                 from definition in this
                                                                 where definition.Value.Kategorie == kategorie
                                                                 select definition)
            {
                // The indexer returns the same stored object as pair.Value, so the flag lands on
                // the ListenDefinition shared by everyone holding this instance.
                base[pair.Key].NichtAnzeigen = true;
            }
            // Returns this so the result can be used directly as a plain Dictionary. The flags
            // persist, because nothing in this class sets NichtAnzeigen back to false.
            return this;
        }
    }
}
