/*
 * Builds a fixed catalogue of list column definitions for article data, booking and transfer data,
 * price data and cash register data, held as a dictionary keyed by position. Construction runs one
 * private builder that appends one ListenDefinition per column in a set order. A local counter
 * gives each entry its dictionary key and also its first constructor argument. Each entry's string
 * arguments carry, among other values, a short table prefix, a plain column or SQL select
 * expression, a type name such as "int" or "datetime", a group name of Artikel, Buchung, Preise or
 * Kasse, a format name and a label. The dictionary itself is the only state.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;
using EntWick_DB;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Inherits every Dictionary member, so callers can read entries by key, enumerate them, or add
    /// and remove entries after construction. The key is the entry's zero-based position in the
    /// builder's sequence.
    /// </summary>
    public class WabeListenDefinitionen : Dictionary<int,ListenDefinition> 
    {
        /// <summary>
        /// Filling happens inside the constructor, so a new instance already holds the whole
        /// catalogue. Each instance builds its own fresh set of ListenDefinition objects, so
        /// changing one instance's entries does not touch another instance.
        /// </summary>
        public WabeListenDefinitionen()
        {
            // The only call that fills the dictionary. It runs on an empty base dictionary, so its
            // keys cannot collide with entries added earlier.
            _ErstelleDefinitionen();
        }

        private void _ErstelleDefinitionen()
        {
            //Key  = agru_key_agru
            short Spalte = 0;
            //agru_agru_key_agru
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_key_agru", "int", 0, "Artikel", "integer", "KeyAgru", true, string.Empty, true, "", false));
            //Absatzgruppen-Nr
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_absa", "string", string.Empty, "Artikel", "string", "Absatz#", false, string.Empty, false, "", false));
            //Absatzgruppen-Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "absa", "absa_bez", "string", string.Empty, "Artikel", "string", "AbsatzBez", false, string.Empty, false, "", false));
            //Artikelnummer
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_anr", "string", string.Empty, "Artikel", "string", "Artikelnr", false, "FormatierteArtikelNr", false, "", false));
            //Artikelnummer LIEFA
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_lianr", "string", 0, "Artikel", "string", "Bestellnr", false, string.Empty, false, "", false));
            // Bildname
            Add(Spalte++, new ListenDefinition(Spalte, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel", "ArtikelBild", "Bildname", false, string.Empty, false, "", false));
            //Branchenschlüssel
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_branche", "string", string.Empty, "Artikel", "string", "Branche#", false, string.Empty, false, "", false));
            //Brancheschlüssel Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "bran", "bran_bez", "string", string.Empty, "Artikel", "string", "BrancheBez", false, string.Empty, false, "", false));
            // EDI Artikel
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_edi_artikel", "bool", false, "Artikel", "boolImage", "EDI_Artikel", false, string.Empty, false, "", false));
            //Erlebnisanlass-Nr
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_erlebnis", "string", string.Empty, "Artikel", "string", "Erlebnis#", false, string.Empty, false, "", false));
            //Erlebnisanlass-Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "erle", "erle_bez", "string", string.Empty, "Artikel", "string", "ErlebnisBez", false, string.Empty, false, "", false));
            //Erlebnisbereichs-Nr
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_ferl", "string", string.Empty, "Artikel", "string", "Erlebnisbereich#", false, string.Empty, false, "", false));
            //Erlebnisbereichs-Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "ferl", "ferl_Bez", "string", string.Empty, "Artikel", "string", "ErlebnisbereichBez", false, string.Empty, false, "", false));
            // Farbe#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_farbe", "string", string.Empty, "Artikel", "string", "Farbe#", false, string.Empty, false, "", false));
            // Farbe Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "farb", "farb_bez", "string", string.Empty, "Artikel", "string", "FarbeBez", false, string.Empty, false, "", false));
            //Fedas-Nr
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_Fedas", "string", string.Empty, "Artikel", "string", "Fedas", false, string.Empty, false, "", false));
            //Fedas-Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "ftext", "ftext_bez", "string", string.Empty, "Artikel", "string", "FedasBez", false, string.Empty, false, "", false));
            //Formschlüssel
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_form", "string", string.Empty, "Artikel", "string", "Form#", false, string.Empty, false, "", false));
            //Formschlüssel Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "form", "form_bez", "string", string.Empty, "Artikel", "string", "FormBez", false, string.Empty, false, "", false));
            // Groesse
            Add(Spalte++, new ListenDefinition(Spalte, "grps", "grps_druck", "string", 0, "Artikel", "string", "Groesse", false, string.Empty, false, "", false));
            // Groessengang
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_gg", "string", string.Empty, "Artikel", "string", "Groessengang", false, string.Empty, false, "", false));
            // Handelsmarke#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_trademark", "string", string.Empty, "Artikel", "string", "Handelsmarke#", false, string.Empty, false, "", false));
            // Handelsmarke Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "trmk", "trmk_bez", "string", string.Empty, "Artikel", "string", "HandelsmarkeBez", false, string.Empty, false, "", false));
            //Hauptkategorie#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_fhpt", "string", string.Empty, "Artikel", "string", "Hauptgruppe#", false, string.Empty, false, "", false));
            //Hauptkategorie Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "fhpt", "fhpt_Bez", "string", string.Empty, "Artikel", "string", "HauptgruppeBez", false, string.Empty, false, "", false));
            //Herstellernummer,Hersteller
            Add(Spalte++, new ListenDefinition(Spalte, "lief", "herst.lief_lief AS herst_herst", "int", 0, "Artikel", "integer", "HerstellerNr", false, "herst_herst", false, "", false));
            // Second half of the manufacturer pair, whose number entry comes just before it. Both
            // use the table prefix "lief", but their expressions qualify the columns with "herst."
            // and rename them with AS to herst_herst and herst_kurz. The Lieferant pair selects
            // the same column names under the "lief." qualifier and lief_ aliases, so the two
            // result columns keep distinct names. The tenth argument repeats the AS alias in this
            // pair, as it does for the Lieferant pair.
            Add(Spalte++, new ListenDefinition(Spalte, "lief", "herst.lief_kurz AS herst_kurz", "string", string.Empty, "Artikel", "string", "Hersteller", false, "herst_kurz", false, "", false));
            // Identnummer,Identnr
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_matchcode", "int", 0, "Artikel", "integer", "Identnr", false, string.Empty, false, "", false));
            //Jahreszeitenkennzeichen-Nummer
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_jzkz", "int", 0, "Artikel", "string", "Jzkz", false, string.Empty, false, "", false));
            //Jahreszeitenkennzeichen-Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "jzkz", "jzkz_bez", "string", string.Empty, "Artikel", "string", "Jahrezeitenkennz", false, string.Empty, false, "", false));
            // Katalognr
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_katalognr", "string", string.Empty, "Artikel", "string", "Katalognr", false, string.Empty, false, "", false));
            //Kategorie Nummer
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_fkat", "string", string.Empty, "Artikel", "string", "Kategorie#", false, string.Empty, false, "", false));
            //Kategorie Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "fkat", "fkat_Bez", "string", string.Empty, "Artikel", "string", "KategorieBez", false, string.Empty, false, "", false));
            //Lagernr
            Add(Spalte++, new ListenDefinition(Spalte, "aaus", "aaus_lagernum", "decimal", string.Empty, "Artikel", "decimal_0", "Lagernr", false, string.Empty, false, "", false));
            //Lagerplatz Nr
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_lagerplatz", "string", string.Empty, "Artikel", "string", "Lagerplatz#", false, string.Empty, false, "", false));
            //Lagerplatz Bez
            Add(Spalte++, new ListenDefinition(Spalte, "lage", "lage_bez", "string", string.Empty, "Artikel", "string", "LagerplatzBez", false, string.Empty, false, "", false));
            //Lieferant, lief.lief_lief
            Add(Spalte++, new ListenDefinition(Spalte, "lief", "lief.lief_lief AS lief_lief", "int", 0, "Artikel", "integer", "LieferantenNr", false, "lief_lief", false, "", false));
            // Name half of the supplier pair, following the LieferantenNr entry. It selects the
            // same lief_kurz column as the Hersteller entry, but with the qualifier "lief." and
            // the alias lief_kurz. Changing either qualifier or alias changes the name under which
            // the value comes back, and the tenth argument here carries that same name.
            Add(Spalte++, new ListenDefinition(Spalte, "lief", "lief.lief_kurz AS lief_kurz", "string", string.Empty, "Artikel", "string", "Lieferant", false, "lief_kurz", false, "", false));
            //Lieferantenartikelnr
            Add(Spalte++, new ListenDefinition(Spalte, "aaus", "aaus_OrderNr", "string", 0, "Artikel", "string", "Lieferantenartikelnr", false, string.Empty, false, "", false));
            //Material#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_matr", "string", string.Empty, "Artikel", "string", "Material#", false, string.Empty, false, "", false));
            //Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "matr", "matr_bez", "string", string.Empty, "Artikel", "string", "MaterialBez", false, string.Empty, false, "", false));
            // Modell
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_libez", "string", string.Empty, "Artikel", "string", "Modell", false, string.Empty, false, "", false));
            //NOS artikel
            Add(Spalte++, new ListenDefinition(Spalte, "aaus", "aaus_NOS_Aktiv", "bool", false, "Artikel", "boolImage", "NOS", false, string.Empty, false, "", false));
            //Orig.Farbe#
            Add(Spalte++, new ListenDefinition(Spalte, "attr", "ISNULL(NULLIF(attr_farb_bez ,''), ISNULL(NULLIF(aaus_eigenschaft1 ,''), farb_bez)) AS OrgFarbBez", "string", string.Empty, "Artikel", "string", "OrigFarbe", false, "OrgFarbBez", false, "", false));
            //Orig.Materialbez.
            Add(Spalte++, new ListenDefinition(Spalte, "attr", "ISNULL(NULLIF(attr_matr_bez ,''), ISNULL(NULLIF(aaus_eigenschaft2 ,''), matr_bez)) AS OrgMatrBez", "string", string.Empty, "Artikel", "string", "OrigMaterial", false, "OrgMatrBez", false, "", false));
            //Risiko#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_risiko", "string", string.Empty, "Artikel", "string", "Risiko#", false, string.Empty, false, "", false));
            //Risiko Bez
            Add(Spalte++, new ListenDefinition(Spalte, "risi", "risi_bez", "string", string.Empty, "Artikel", "string", "RisikoBez", false, string.Empty, false, "", false));
            //Saison#
            Add(Spalte++, new ListenDefinition(Spalte, "sais", "sais_saison", "byte", 0, "Artikel", "integer", "Saison#", false, string.Empty, false, "", false));
            //SaisonBez
            Add(Spalte++, new ListenDefinition(Spalte, "sais", "sais_bez", "string", string.Empty, "Artikel", "string", "SaisonBez", false, string.Empty, false, "", false));
            //Schaufensterartikel_Kurz
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_schaufensterartikel", "bool", false, "Artikel", "boolImage", "Schaufensterartikel_Kurz", false, string.Empty, false, "", false));
            //Sohle#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_sohle", "string", string.Empty, "Artikel", "string", "Sohle#", false, string.Empty, false, "", false));
            //SohleBez
            Add(Spalte++, new ListenDefinition(Spalte, "sohl", "sohl_bez", "string", string.Empty, "Artikel", "string", "SohleBez", false, string.Empty, false, "", false));
            //Unterkategorie#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_funt", "string", string.Empty, "Artikel", "string", "Untergruppe#", false, string.Empty, false, "", false));
            // Unterkategorie Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "funt", "funt_Bez", "string", string.Empty, "Artikel", "string", "UntergruppeBez", false, string.Empty, false, "", false));
            // Ursprungsland
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_ursprungsland", "string", string.Empty, "Artikel", "string", "Ursprungsland", false, string.Empty, false, "", false));
            //Waehrungschlüssel
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_valuta", "int", 0, "Artikel", "integer", "Valuta", false, string.Empty, false, "", false));
            //Warengruppe
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_warengrp", "string", string.Empty, "Artikel", "string", "Warengruppe#", false, string.Empty, false, "", false));
            //Warengruppe Bez
            Add(Spalte++, new ListenDefinition(Spalte, "wgru", "wgru_bez", "string", string.Empty, "Artikel", "string", "WarengruppeBez", false, string.Empty, false, "", false));
            //Weite
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_weite", "string", string.Empty, "Artikel", "string", "Weite#", false, string.Empty, false, "", false));
            //Weite
            Add(Spalte++, new ListenDefinition(Spalte, "weit", "weit_bez", "string", string.Empty, "Artikel", "string", "WeiteBez", false, string.Empty, false, "", false));
            //Key bkor_buchart
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_buchart", "int", 0, "Artikel", "integer", "KeyAgru", true, string.Empty, true, "", false));



            //================Buchungen und Umlagerungen
            //Auftragsnummer
            Add(Spalte++, new ListenDefinition(Spalte, "bkop", "bkop_Auftragsnr", "string", string.Empty, "Buchung", "string", "Auftragsnummer", false, string.Empty, false, "", false));
            //Auftragsposition,Position
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_best_lfd_nr", "string", string.Empty, "Buchung", "string", "Auftragsposition", false, string.Empty, false, "", false));
            // Benutzer
            Add(Spalte++, new ListenDefinition(Spalte, "benu", "benu_login", "string", string.Empty, "Buchung", "string", "Benutzer", false, string.Empty, false, "", false));
            //Buchungsdatum
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_budat", "datetime", 0, "Buchung", "datum", "Buchungsdatum", false, "Buchungsdatum", false, "", false));
            //Buchungsgrund#
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_BuchGrund", "string", string.Empty, "Buchung", "string", "Buchungsgrund#", false, string.Empty, false, "", false));
            //Buchungsgrund Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "bugr", "bugr_bez", "string", string.Empty, "Buchung", "string", "Buchungsgrund", false, string.Empty, false, "", false));
            //bkor_Anlagedatum,Erfassungsdatum
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_Anlagedatum", "datetime", 0, "Buchung", "datum", "Erfassungsdatum", false, "Erfassungsdatum", false, "", false));
            //Filialschlüssel1,Filiale
            Add(Spalte++, new ListenDefinition(Spalte, "fili", "fili.fili_fili AS fili_fili1", "int", 0, "Buchung", "integer_zeige0an", "FilialNr", false, "fili_fili", false, "", false));
            // Name half of the first branch pair. The entry before it selects fili.fili_fili AS
            // fili_fili1, and this one selects fili.fili_kurz AS fili_kurz1. The numeric suffix in
            // the alias keeps these apart from the partner branch entries further down. Those use
            // the same table prefix "fili" but the qualifier fili2 and the suffix 2, so both
            // branches can be selected side by side.
            Add(Spalte++, new ListenDefinition(Spalte, "fili", "fili.fili_kurz AS fili_kurz1", "string", string.Empty, "Buchung", "string", "Filiale", false, "fili_kurz", false, "", false));
            // Lieferantenauftragsnummer
            Add(Spalte++, new ListenDefinition(Spalte, "bkop", "bkop_Auftrag_Lief", "string", string.Empty, "Buchung", "string", "Lieferantenauftragsnummer", false, string.Empty, false, "", false));
            //Kundenschlüssel,Kunde
            Add(Spalte++, new ListenDefinition(Spalte, "kund", "kund_kund", "decimal", string.Empty, "Buchung", "string", "Kundennummer", false, string.Empty, false, "", false));
            // Name half of the customer pair, following the kund_kund entry. Unlike the branch and
            // supplier pairs, both customer entries use bare column names with no qualifier and no
            // AS alias, and pass string.Empty as the tenth argument. The customer number entry
            // before it is typed "decimal" but has string.Empty as its fifth argument and "string"
            // as its format name. The Verkaeufer# entry follows the same pattern.
            Add(Spalte++, new ListenDefinition(Spalte, "kund", "kund_kurz", "string", string.Empty, "Buchung", "string", "Kunde", false, string.Empty, false, "", false));
            //Lieferscheinnummer,Lieferschein
            Add(Spalte++, new ListenDefinition(Spalte, "wkop", "wkop_Lieferschein_Lief", "string", string.Empty, "Buchung", "string", "Lieferschein", false, string.Empty, false, "", false));
            //Menge
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_menge", "decimal", 0, "Buchung", "string", "Menge", false, string.Empty, false, "", false));
            //fili_fili_partner,Partnerfilialenschlüssel
            Add(Spalte++, new ListenDefinition(Spalte, "fili", "fili2.fili_fili AS fili_fili2", "int", 0, "Buchung", "integer_zeige0an", "PartnerFilialNr", false, "fili_fili_partner", false, "", false));
            // Partner branch name, paired with the PartnerFilialNr entry just before it. Both read
            // the "fili" table through the second qualifier fili2 and use aliases ending in 2, so
            // they don't clash with the fili_fili1 and fili_kurz1 columns of the main branch.
            // Their tenth arguments end in _partner rather than repeating those aliases.
            Add(Spalte++, new ListenDefinition(Spalte, "fili", "fili2.fili_kurz AS fili_kurz2", "string", string.Empty, "Buchung", "string", "Partnerfiliale", false, "fili_kurz_partner", false, "", false));
            // Reference column of the booking group. Unlike most plain column entries, which pass
            // string.Empty as the tenth argument, this one repeats its own column name
            // bkor_Referenz there. It has no preceding comment line of its own.
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_Referenz", "string", string.Empty, "Buchung", "string", "Referenz", false, "bkor_Referenz", false, "", false));
            // Verkaeufer#
            Add(Spalte++, new ListenDefinition(Spalte, "pers", "pers_pers", "decimal", string.Empty, "Buchung", "string", "Verkaeufer#", false, string.Empty, false, "", false));
            // Name half of the salesperson pair, following the pers_pers number entry. Both read
            // the "pers" table by bare column names and use the "string" format, even where the
            // type name is "decimal". The two VorgangLang entries after this one have an empty
            // table and an empty expression. They name uebe_kurz and uebe_bez only in the tenth
            // argument.
            Add(Spalte++, new ListenDefinition(Spalte, "pers", "pers_kurz", "string", string.Empty, "Buchung", "string", "Verkaeufer", false, string.Empty, false, "", false));
            //Kuerzel
            Add(Spalte++, new ListenDefinition(Spalte, "", "", "string", string.Empty, "Buchung", "string", "VorgangLang#", false, "uebe_kurz", false, "", false));
            //Bezeichnung
            Add(Spalte++, new ListenDefinition(Spalte, "", "", "string", string.Empty, "Buchung", "string", "VorgangLang", false, "uebe_bez", false, "", false));
            // EK Brutto
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_ek_brutto", "decimal", 0, "Preise", "decimal_2", "EkBrutto", false, string.Empty, false, "", false));
            // EK netto
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_ek_netto", "decimal", 0, "Preise", "decimal_2", "EkNetto", false, string.Empty, false, "", false));
            //EK Kosten
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_ek_kosten", "decimal", 0, "Preise", "decimal_2", "Kosten", false, string.Empty, false, "", false));
            //Rabatt
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "CASE bkor_ek_brutto WHEN 0 THEN 0.00 ELSE ROUND((bkor_ek_brutto - bkor_ek_netto + bkor_ek_kosten) / bkor_ek_brutto * 100, 4) END AS Rabatt", "decimal", 0, "Preise", "decimal_2", "Rabatt", false, "Rabatt", false, "", false));
            //Redgrundschlüssel
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_Redgru", "int", 0, "Preise", "string", "RedGrund#", false, string.Empty, false, "", false));
            // Name half of the reduction reason pair. The bkor_Redgru entry before it is typed
            // "int" with default 0 but formatted as "string", and this entry reads redu_bez from
            // the "redu" prefix. Both sit in the Preise group directly after the computed Rabatt
            // entry. Their keys therefore follow straight on from it.
            Add(Spalte++, new ListenDefinition(Spalte, "redu", "redu_bez", "string", string.Empty, "Preise", "string", "RedGrund", false, string.Empty, false, "", false));
            //SollKalk
            Add(Spalte++, new ListenDefinition(Spalte, "", "", "decimal", 0, "Preise", "decimal_2", "SollKalkulation", false, "SollKalk", false, "", false));
            //VK Akt
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_vk_akt_brutto", "decimal", 0, "Preise", "decimal_2", "VkAkt", false, string.Empty, false, "", false));
            //VkIst
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_vk_ist_brutto", "decimal", 0, "Preise", "decimal_2", "VkIst", false, string.Empty, false, "", false));
            //vksoll
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_vk_soll_charge_brutto", "decimal", 0, "Preise", "decimal_2", "vksoll", false, string.Empty, false, "", false));
            //VkIstNetto
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_vk_ist_netto", "decimal", 0, "Preise", "decimal_2", "VkIstNetto", false, string.Empty, false, "", false));
            //Rohertrag in Euro
            Add(Spalte++, new ListenDefinition(Spalte, "", "", "decimal", 0, "Preise", "decimal_2", "Rohertrag", false, "Rohertrag", false, "", false));
            //Rohertrag in Prozent
            Add(Spalte++, new ListenDefinition(Spalte, "", "", "decimal", 0, "Preise", "decimal_2", "RohertragProzent", false, "RohertragInProzent", false, "", false));
            //KeyFili
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_key_fili", "int", 0, "Kasse", "integer", "KeyFili", true, string.Empty, true, "", false));
            //KeyKasse
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_kasse", "byte", 0, "Kasse", "byte", "KeyKasse", true, string.Empty, true, "", false));
            //KeyKast
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_key_kast", "int", 0, "Kasse", "integer", "KeyKast", true, string.Empty, true, "", false));
            //Kassenbon
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_bonnr", "int", 0, "Kasse", "integer", "Kassenbon", true, string.Empty, true, "", false));
            //vkempf
            Add(Spalte++, new ListenDefinition(Spalte, "arvk", "arvk_mond", "decimal", 0, "Preise", "decimal_2", "VkEmpf", false, string.Empty, false, "", false));
            //Editdat
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_editdat", "datetime", 0, "Buchung", "datum", "Editdat", true, string.Empty, false, "", false));
            //Aenderungsdatum
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "", "string", string.Empty, "Buchung", "string", "Aenderungsdatum", false, "Aenderungsdatum", false, "", false));
            //Aenderungszeit
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "", "string", string.Empty, "Buchung", "string", "Aenderungszeit", false, "Aenderungszeit", false, "", false));
            //Bestandsart
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_bestandsart", "string", string.Empty, "Buchung", "string", "Bestandsart", true, string.Empty, true, "", false));
            //Bemerkung
            Add(Spalte++, new ListenDefinition(Spalte, "bkor", "bkor_memo", "string", string.Empty, "Buchung", "string", "Bemerkung", true, string.Empty, true, "", false));
            //IposBarcode
            Add(Spalte++, new ListenDefinition(Spalte, "", "", "string", string.Empty, "Artikel", "string", "IPOSBarcode ", false, "IposBarcode", false, "", false));
            //Hersteller EAN,Herstellerbarcode
            Add(Spalte++, new ListenDefinition(Spalte, "aean", "aean_ean13", "string", string.Empty, "Artikel", "string", "Herstellerbarcode", false, string.Empty, false, "", false));
            //Etikettentyp
            Add(Spalte++, new ListenDefinition(Spalte, "agru", "agru_ettyp", "string", string.Empty, "Artikel", "string", "Etikettentyp", false, string.Empty, false, "", false));
            // Last entry appended, so it holds the highest key. New entries added after it leave
            // every existing key unchanged, while entries inserted earlier shift this one and all
            // the ones before it up by one. It reads from the "attr" prefix, which the OrigFarbe
            // and OrigMaterial expressions also use.
            Add(Spalte++, new ListenDefinition(Spalte, "attr", "attr_selviro_lieferantenanr", "string", string.Empty, "Artikel", "string", "SelviroLieferantenAnr", false, string.Empty, false, "", false));
        }
    }
}
