/*
 * Builds a fixed, numbered set of ListenDefinition entries as soon as an instance is constructed,
 * keyed by a running index. The constructor calls the private builder once, and the builder adds
 * 65 entries with keys 0 through 64 in source order. Entries passed "Beleg" come first (keys 0 to
 * 28), followed by entries passed "Position" (keys 29 to 64). Each call passes the index, a prefix
 * string, a member name string, a type name, a literal, the group, a second type-like string such
 * as integer, datum_string or decimal_2_agf, and a label. Some calls add trailing arguments after
 * the label.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Because it derives from Dictionary&lt;int, ListenDefinition&gt;, the usual lookup,
    /// enumeration and mutation members apply. A missing key throws KeyNotFoundException through
    /// the indexer and returns false through TryGetValue.
    /// </summary>
    public class BubListenDefinitionen : Dictionary<int, ListenDefinition>
    {
        /// <summary>
        /// Each new instance builds the whole set from scratch, because the entries are created in
        /// the constructor rather than shared between instances.
        /// </summary>
        public BubListenDefinitionen()
        {
            _ErstelleDefinitionen();
        }

        private void _ErstelleDefinitionen()
        {
            // The index passed to ListenDefinition is cast to short, while the dictionary key is
            // int, which a short converts to implicitly.
            short i = 0;
            // C# evaluates arguments left to right, so the key i is read before (short)(i++) runs.
            // Both see the same value, and the increment lands afterwards: here key and index are
            // both 0, then i becomes 1 for the next line. This keeps each entry's key equal to its
            // own index. Because the key comes from position alone, inserting, removing or
            // reordering a line renumbers every entry after it.
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_key_blgk", "int", 0, "Beleg", "integer", "KeyBlgk", true, string.Empty, true));
            Add(i, new ListenDefinition((short)(i++), "", "Status", "string", string.Empty, "Beleg", "string", "Status", false, string.Empty, true));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.BelegStatus", "string", string.Empty, "Beleg", "string", "BelegStatus", true, string.Empty, true));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_filialverschiebung_gebucht", "string", string.Empty, "Beleg", "string", "blgk_filialverschiebung_gebucht", true, string.Empty, true));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_erledigt", "string", string.Empty, "Beleg", "string", "blgk_erledigt", true, string.Empty, true));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.Belegdatum", "string", string.Empty, "Beleg", "datum_string", "Datum"));
            // Like keys 0 to 4, this entry passes three trailing arguments after the label. Key 47
            // passes two, and every other entry ends at the label.
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_belegnummer", "string", string.Empty, "Beleg", "string", "Beleg", false, string.Empty, true));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_belegnummer_erstnr", "string", string.Empty, "Beleg", "string", "Erstnr"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_belegnummer_ursprungsnr", "string", string.Empty, "Beleg", "string", "Ursprungsnr"));
            Add(i, new ListenDefinition((short)(i++), "", "GesamtRechnungssumme", "decimal", string.Empty, "Beleg", "decimal", "Summe"));
            Add(i, new ListenDefinition((short)(i++), "", "GesamtRabattBrutto", "decimal", 0, "Beleg", "decimal_2_agf", "Rabatt"));
            Add(i, new ListenDefinition((short)(i++), "", "KundeAnzeigeText", "string", string.Empty, "Beleg", "string", "Kunde"));
            Add(i, new ListenDefinition((short)(i++), "", "Rechnungsanschrift.blan_kdap_name", "string", string.Empty, "Beleg", "string", "Ansprechpartner"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_fili_kurz", "string", string.Empty, "Beleg", "string", "Filiale"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.PersonalAnzeigeText", "string", string.Empty, "Beleg", "string", "Verkaeufer"));
            Add(i, new ListenDefinition((short)(i++), "", "Benachrichtigung", "string", string.Empty, "Beleg", "string", "Benachrichtigung"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_kund_benachrichtigt_am", "string", string.Empty, "Beleg", "datum_string", "InformiertesDatum"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_bemerkung", "string", string.Empty, "Beleg", "string", "Bemerkung"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_versendet_am", "string", string.Empty, "Beleg", "datum_string", "VersendetAm"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_gebucht_am", "string", string.Empty, "Beleg", "datum_string", "GebuchtAm"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_editdat", "string", string.Empty, "Beleg", "datum_string", "LetzteAenderung"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_druckdatum", "string", string.Empty, "Beleg", "datum_string", "Druckdatum"));
            // The label Menge recurs at key 29 in the Position group, as Rabatt does at keys 10
            // and 38 and Bemerkung at keys 17 and 55. A label alone therefore does not identify an
            // entry; only the key does.
            Add(i, new ListenDefinition((short)(i++), "", "GesamtMenge", "int", 0, "Beleg", "integer", "Menge"));
            Add(i, new ListenDefinition((short)(i++), "", "GesamtVkAkt", "decimal", 0, "Beleg", "decimal_2_agf", "VkAktGes"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_auftragsnr", "string", string.Empty, "Beleg", "string", "KundenAuftragsnummer"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_reva_revk", "decimal", 0, "Beleg", "decimal_2_agf", "Versandkosten"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_zaar_bez", "string", string.Empty, "Beleg", "string", "Zahlart"));
            Add(i, new ListenDefinition((short)(i++), "", "Kopf.blgk_reva_reva", "string", string.Empty, "Beleg", "string", "Versandart"));
            Add(i, new ListenDefinition((short)(i++), "", "Rohertrag", "decimal", 0, "Beleg", "decimal_2_agf", "Rohertrag"));
            // This is the first Position entry, at key 29. From here the prefix is a short code
            // such as blgp, abes, agru, aaus, attr or sais, or it is empty where the member name
            // is passed without one.
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_menge", "int", 0, "Position", "integer", "Menge"));
            Add(i, new ListenDefinition((short)(i++), "", "FormatierteArtikelNr", "string", string.Empty, "Position", "string", "Artikel"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_groesse", "string", string.Empty, "Position", "string", "Groesse"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_setnr", "int", 0, "Position", "integer", "SetNr"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_lief_kurz", "string", string.Empty, "Position", "string", "Hersteller"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_lianr", "string", string.Empty, "Position", "string", "Herstellerartnr"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_libez", "string", string.Empty, "Position", "string", "Modell"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_vk_akt_netto", "decimal", 0, "Position", "decimal_2_agf", "VkAktNetto"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_vk_akt_brutto", "decimal", 0, "Position", "decimal_2_agf", "VkAktBrutto"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_kundenrabatt", "decimal", 0, "Position", "decimal_2_agf", "Rabatt"));
            // Redu.redu_bez takes an empty prefix and a dotted member name although it sits among
            // blgp entries, as FormatierteArtikelNr does at key 30.
            Add(i, new ListenDefinition((short)(i++), "", "Redu.redu_bez", "string", string.Empty, "Position", "string", "Reduzierungsgrund"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_vk_ist_netto", "decimal", 0, "Position", "decimal_2_agf", "VKNetto"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_vk_ist_brutto", "decimal", 0, "Position", "decimal_2_agf", "VKBrutto"));
            Add(i, new ListenDefinition((short)(i++), "", "VkIstGesNetto", "decimal", 0, "Position", "decimal_2_agf", "VkIstGes"));
            Add(i, new ListenDefinition((short)(i++), "", "VkIstGesBrutto", "decimal", 0, "Position", "decimal_2_agf", "VkIstGes"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_zugesagt_bis", "string ", string.Empty, "Position", "string", "ZugesagtBis"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_bezeichnung", "string ", string.Empty, "Position", "string", "Bezeichnung"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_veredelungsartikel", "string ", string.Empty, "Position", "string", "VA"));
            // This is the only bool-typed entry. It passes false as its literal and boolimage as
            // the second type string, plus two trailing arguments.
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_erledigt", "bool", false, "Position", "boolimage", "Erledigt", false, string.Empty));
            Add(i, new ListenDefinition((short)(i++), "", "GesamtBestand", "decimal", 0, "Position", "decimal_0", "Bestand"));
            Add(i, new ListenDefinition((short)(i++), "abes", "abes_m_dispo", "decimal", 0, "Position", "decimal_2_agf", "Dispo"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_zum_veredler_am", "string", string.Empty, "Position", "datum_string", "ZumVeredlerAm"));
            Add(i, new ListenDefinition((short)(i++), "blgp", "blgp_vom_veredler_am", "string", string.Empty, "Position", "datum_string", "VomVeredlerAm"));
            Add(i, new ListenDefinition((short)(i++), "agru", "agru_Fedas", "string", string.Empty, "Position", "string", "Fedas"));
            Add(i, new ListenDefinition((short)(i++), "agru", "agru_warengrp", "string", string.Empty, "Position", "string", "Warengruppe"));
            Add(i, new ListenDefinition((short)(i++), "aaus", "aaus_eigenschaft1", "string", string.Empty, "Position", "string", "Originalfarbe"));
            Add(i, new ListenDefinition((short)(i++), "agru", "agru_memo", "string", string.Empty, "Position", "string", "Bemerkung"));
            Add(i, new ListenDefinition((short)(i++), "aaus", "aaus_weite", "string", string.Empty, "Position", "string", "Weite"));
            Add(i, new ListenDefinition((short)(i++), "attr", "attr_vedes_lieferantenanr", "string", string.Empty, "Position", "string", "VedesLieferantenAnr"));
            Add(i, new ListenDefinition((short)(i++), "aaus", "aaus_farbe", "string", string.Empty, "Position", "string", "Farbe"));
            Add(i, new ListenDefinition((short)(i++), "agru", "agru_trademark", "string", string.Empty, "Position", "string", "Handelsmarke"));
            Add(i, new ListenDefinition((short)(i++), "sais", "sais_bez", "string", string.Empty, "Position", "string", "SaisonBez"));
            // Bildname is paired with ArtikelBild, which no other entry uses as its second type
            // string.
            Add(i, new ListenDefinition((short)(i++), "", "Bildname", "string", string.Empty, "Position", "ArtikelBild", "Bild"));
            Add(i, new ListenDefinition((short)(i++), "", "Liefertermin", "string", string.Empty, "Position", "datum_string", "NaechsterLiefertermin"));
            Add(i, new ListenDefinition((short)(i++), "attr", "attr_farb_bez", "string", string.Empty, "Position", "string", "OriginalFarbbezeichnung"));
            // This is the last entry, at key 64. After this Add the counter holds 65, which equals
            // Count.
            Add(i, new ListenDefinition((short)(i++), "", "Reservierung", "string", string.Empty, "Position", "string", "Reservierung"));
        }
    }
}
