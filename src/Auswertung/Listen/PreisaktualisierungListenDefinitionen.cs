/*
 * Builds a fixed catalogue of 49 list column definitions, keyed by position, for a price update
 * list. The constructor fills the dictionary once, so each instance holds the full set. Each entry
 * pairs a source table alias or marker with an SQL column expression, a value type with its
 * default, a group ("Artikel", "Kennzahlen" or "Preise"), a display format and a caption. A second
 * numbering inside the method makes each definition carry the same number as its key.
 */
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.Resourcen;
using ElvoNex.Tools;
using System.Collections.Generic;

namespace GlobaleDefinitionen.Auswertung.Listen
{
	/// <summary>
	/// Being a Dictionary itself, the catalogue gives direct lookup by position number, and callers
	/// can also enumerate it; the order of Add calls below sets the enumeration order.
	/// </summary>
	public class PreisaktualisierungListenDefinitionen : Dictionary<int, ListenDefinition>
	{
		/// <summary>
		/// All 49 entries are added here. A second call to _ErstelleDefinitionen on the same
		/// instance would hit existing keys, and Dictionary.Add throws ArgumentException on a
		/// duplicate key.
		/// </summary>
		public PreisaktualisierungListenDefinitionen()
		{
			_ErstelleDefinitionen();
		}
		private void _ErstelleDefinitionen()
		{
			// Each e… variable takes the current counter and then increments it, so the keys run 1
			// to 49 in declaration order: eAgruKeyAgru is 1, eAausKeyAaus 2, eAausBildName 3, and
			// so on down to eVkReduNeuZusatz at 49. They are short, and 49 fits easily; each one
			// widens implicitly to the int key of the dictionary.
			short counter = 1;
			var eAgruKeyAgru = counter++;
			var eAausKeyAaus = counter++;
			var eAausBildName = counter++;
			var eAgruMatchcode = counter++;
			var eAgruAnr = counter++;
			var eGrpsBis = counter++;
			var eLiefNr = counter++;
			var eLiefKurzbez = counter++;
			var eAausLiefArtikelNr = counter++;
			var eAttrSelviroLieferantenAnr = counter++;
			var eAgruLibez = counter++;
			var eAgruFarbe = counter++;
			var eFarbBez = counter++;
			var eAgruTrademark = counter++;
			var eTrmkBez = counter++;
			var eAgruWeite = counter++;
			var eWeitBez = counter++;
			var eAgruWarengr = counter++;
			var eWgruBez = counter++;
			var eWgruKurz = counter++;
			var eAgruMemo = counter++;
			var eSaisKey = counter++;
			var eSaisBez = counter++;
			var eMatrKey = counter++;
			var eMatrBez = counter++;
			var eAausNOSAktiv = counter++;
			var eAattrFestpreis = counter++;
			var eAttrVertriebsstatus = counter++;
			var eAttrWerbeArtikel = counter++;
			var eAttrWerbemittel = counter++;
			var eStkzBez = counter++;
			var eAbesMbestand = counter++;
			var eAbesMdispo = counter++;
			var eAbesMverkauft = counter++;
			var eArekBrutto = counter++;
			var eArekNetto = counter++;
			var eArekRabatt = counter++;
			var eArvkAufs = counter++;
			var eArvkVkSoll = counter++;
			var eArvkVkRedu = counter++;
			var eArvkVkMond = counter++;
			var eVkNext = counter++;
			var eVkNextDatum = counter++;
			var eEkBruttoNeu = counter++;
			var eEkNettoNeu = counter++;
			var eEkRabattNeu = counter++;
			var eVkSollNeu = counter++;
			var eVkReduNeu = counter++;
			var eVkReduNeuZusatz = counter++;

			// Numbering restarts at 1 for the first ListenDefinition argument. The Add calls
			// follow the same order as the declarations, so that argument equals the dictionary
			// key in every entry (eAgruMatchcode is key 4 and gets 4). Reordering the Add calls
			// without reordering the declarations would make the two numbers differ.
			counter = 1;
			// The first two entries are the only ones that pass true in both boolean slots around
			// the empty string; eAgruAnr and eGrpsBis further down set only the second of these.
			this.Add(eAgruKeyAgru, new ListenDefinition(counter++, "agru", "agru_key_agru", "int", 0, "Artikel",
				"integer", "KeyAgru", true, string.Empty, true, "", false));
			this.Add(eAausKeyAaus, new ListenDefinition(counter++, "aaus", "aaus_key_aaus", "byte", 0, "Artikel",
				"byte", "KeyAaus", true, string.Empty, true, "", false));
			this.Add(eAausBildName, new ListenDefinition(counter++, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel",
				"ArtikelBild", "Bildname", false, "ArtikelBild", false, "", false));
			this.Add(eAgruMatchcode, new ListenDefinition(counter++, "agru", "agru_matchcode", "int", 0, "Artikel",
				"integer", "Identnr", false, string.Empty, false, "", false));
			// Here the table slot holds the marker "B:AgruAnr" instead of a plain table alias, and
			// the slot after the first boolean names "FormatierteArtikelNr"; both are kept exactly
			// as written.
			this.Add(eAgruAnr, new ListenDefinition(counter++, "B:AgruAnr", "agru_anr", "string", string.Empty, "Artikel",
				"string", "Artikelnr", false, "FormatierteArtikelNr", true, "", false));
			this.Add(eGrpsBis, new ListenDefinition(counter++, "grps", "grps_groesse", "string", 0, "Artikel",
				"string", "bisGroesse", false, string.Empty, true, "", false));
			// The column expression aliases herst.lief_lief AS herst_herst, and the same alias is
			// repeated in the slot after the first boolean. The next entry does the same with
			// herst_kurz, so the expression and that slot have to change together.
			this.Add(eLiefNr, new ListenDefinition(counter++, "lief", "herst.lief_lief AS herst_herst", "int", 0, "Artikel",
				"integer", "HerstellerNr", false, "herst_herst", false, "", false));
			this.Add(eLiefKurzbez, new ListenDefinition(counter++, "lief", "herst.lief_kurz AS herst_kurz", "string", string.Empty, "Artikel",
				"string", "Hersteller", false, "herst_kurz", false, "", false));
			this.Add(eAausLiefArtikelNr, new ListenDefinition(counter++, "aaus", "aaus_lianr", "string", 0, "Artikel",
				"string", "Herstellerartikelnummer", false, string.Empty, false, "", false));
			this.Add(eAttrSelviroLieferantenAnr, new ListenDefinition(counter++, "attr", "attr_selviro_lieferantenanr", "string", string.Empty, "Artikel",
				"string", "SelviroLieferantenAnr", false, string.Empty, false, "", false));
			this.Add(eAgruLibez, new ListenDefinition(counter++, "agru", "agru_libez", "string", string.Empty, "Artikel",
				"string", "Modell", false, string.Empty, false, "", false));
			this.Add(eAgruFarbe, new ListenDefinition(counter++, "aaus", "aaus_farbe", "string", string.Empty, "Artikel",
				"string", "Farbe", false, string.Empty, false, "", false));
			this.Add(eFarbBez, new ListenDefinition(counter++, "farb", "farb_bez", "string", string.Empty, "Artikel",
				"string", "FarbeBez", false, string.Empty, false, "", false));
			this.Add(eAgruTrademark, new ListenDefinition(counter++, "agru", "agru_trademark", "string", string.Empty, "Artikel",
				"string", "Handelsmarke", false, string.Empty, false, "", false));
			this.Add(eTrmkBez, new ListenDefinition(counter++, "trmk", "trmk_bez", "string", string.Empty, "Artikel",
				"string", "HandelsmarkeBez", false, string.Empty, false, "", false));
			this.Add(eAgruWeite, new ListenDefinition(counter++, "aaus", "aaus_weite", "string", string.Empty, "Artikel",
				"string", "Weite", false, string.Empty, false, "", false));
			this.Add(eWeitBez, new ListenDefinition(counter++, "weit", "weit_bez", "string", string.Empty, "Artikel",
				"string", "WeiteBez", false, string.Empty, false, "", false));
			this.Add(eAgruWarengr, new ListenDefinition(counter++, "agru", "agru_warengrp", "string", string.Empty, "Artikel",
				"string", "Warengruppe", false, string.Empty, false, "", false));
			this.Add(eWgruBez, new ListenDefinition(counter++, "wgru", "wgru_bez", "string", string.Empty, "Artikel",
				"string", "WarengruppeBez", false, string.Empty, false, "", false));
			this.Add(eWgruKurz, new ListenDefinition(counter++, "wgru", "wgru_kurz", "string", string.Empty, "Artikel",
				"string", "Warengr", false, string.Empty, false, "", false));
			// agru_memo is wrapped in CONVERT(varchar(8000), …) and aliased back to agru_memo, so
			// the result column keeps its plain name while being typed as "string".
			this.Add(eAgruMemo, new ListenDefinition(counter++, "agru", "CONVERT(varchar(8000), agru_memo) AS agru_memo", "string", string.Empty, "Artikel",
				"string", "Bemerkung", false, string.Empty, false, "", false));
			this.Add(eSaisKey, new ListenDefinition(counter++, "sais", "sais_saison", "byte", 0, "Artikel",
				"integer", "Saison", false, string.Empty, false, "", false));
			this.Add(eSaisBez, new ListenDefinition(counter++, "sais", "sais_bez", "string", string.Empty, "Artikel",
				"string", "SaisonBez", false, string.Empty, false, "", false));
			this.Add(eMatrKey, new ListenDefinition(counter++, "aaus", "aaus_matr", "string", string.Empty, "Artikel",
				"string", "Material", false, string.Empty, false, "", false));
			this.Add(eMatrBez, new ListenDefinition(counter++, "matr", "matr_bez", "string", string.Empty, "Artikel",
				"string", "MaterialBez", false, string.Empty, false, "", false));
			this.Add(eAausNOSAktiv, new ListenDefinition(counter++, "aaus", "aaus_NOS_Aktiv", "bool", false, "Artikel",
				"boolImage", "NOSaktiv", false, string.Empty, false, "", false));
			this.Add(eAattrFestpreis, new ListenDefinition(counter++, "attr", "attr_festpreis", "bool", false, "Artikel",
				"boolImage", "Festpreis", false, string.Empty, false, "", false));
			this.Add(eAttrVertriebsstatus, new ListenDefinition(counter++, "attr", "attr_vertriebsstatus", "string", string.Empty, "Artikel",
				"string", "Vertriebsstatus", false, string.Empty, false, "", false));
			this.Add(eAttrWerbeArtikel, new ListenDefinition(counter++, "attr", "attr_werbeartikel", "bool", false, "Artikel",
				"boolImage", "Werbeartikel", false, string.Empty, false, "", false));
			this.Add(eAttrWerbemittel, new ListenDefinition(counter++, "attr", "attr_werbemittel", "string", string.Empty, "Artikel",
				"string", "Werbemittel", false, string.Empty, false, "", false));
			this.Add(eStkzBez, new ListenDefinition(counter++, "stkz", "stkz_bez", "string", string.Empty, "Artikel",
				"string", "SortimentskennzeichenKurz", false, string.Empty, false, "", false));
			// The three stock figures from "abes" form the "Kennzahlen" group, each typed "int"
			// with default 0 and format "integer".
			this.Add(eAbesMbestand, new ListenDefinition(counter++, "abes", "abes_m_bestand", "int", 0, "Kennzahlen",
				"integer", "Bestand", false, string.Empty, false, "", false));
			this.Add(eAbesMdispo, new ListenDefinition(counter++, "abes", "abes_m_dispo", "int", 0, "Kennzahlen",
				"integer", "Dispo", false, string.Empty, false, "", false));
			this.Add(eAbesMverkauft, new ListenDefinition(counter++, "abes", "abes_m_verkauft", "int", 0, "Kennzahlen",
				"integer", "Umsatz", false, string.Empty, false, "", false));
			// From here to the end every entry belongs to the "Preise" group, and all but
			// vk_next_datum use the "decimal_2" format with default 0.
			this.Add(eArekBrutto, new ListenDefinition(counter++, "arek", "arek_brutto", "decimal", 0, "Preise",
				"decimal_2", "EkBrutto", false, string.Empty, false, "", false));
			this.Add(eArekNetto, new ListenDefinition(counter++, "arek", "arek_netto", "decimal", 0, "Preise",
				"decimal_2", "EkNetto", false, string.Empty, false, "", false));
			this.Add(eArekRabatt, new ListenDefinition(counter++, "arek", "arek_rabatt", "decimal", 0, "Preise",
				"decimal_2", "Rabatt", false, string.Empty, false, "", false));
			this.Add(eArvkAufs, new ListenDefinition(counter++, "arvk", "arvk_aufs", "decimal", 0, "Preise",
				"decimal_2", "Kalkulation", false, string.Empty, false, "", false));
			this.Add(eArvkVkSoll, new ListenDefinition(counter++, "arvk", "arvk_vk_soll", "decimal", 0, "Preise",
				"decimal_2", "vksoll", false, string.Empty, false, "", false));
			this.Add(eArvkVkRedu, new ListenDefinition(counter++, "arvk", "arvk_vk_redu", "decimal", 0, "Preise",
				"decimal_2", "VkRedu", false, string.Empty, false, "", false));
			this.Add(eArvkVkMond, new ListenDefinition(counter++, "arvk", "arvk_vk_mond", "decimal", 0, "Preise",
				"decimal_2", "VkEmpf", false, string.Empty, false, "", false));
			// From this entry on the table slot is an empty string, and the column names (vk_next,
			// ek_brutto_neu, vk_vk_soll_neu …) carry no table prefix. They are the only entries in
			// the catalogue without a source table alias or marker.
			this.Add(eVkNext, new ListenDefinition(counter++, "", "vk_next", "decimal", 0, "Preise",
				"decimal_2", "NaechsterPreis", false, string.Empty, false, "", false));
			// The next price date is the one "Preise" entry typed "string", with default
			// string.Empty and the "datum_string" format instead of "decimal_2".
			this.Add(eVkNextDatum, new ListenDefinition(counter++, "", "vk_next_datum", "string", string.Empty, "Preise",
				"datum_string", "NaechstesPreisdatum", false, string.Empty, false, "", false));
			this.Add(eEkBruttoNeu, new ListenDefinition(counter++, "", "ek_brutto_neu", "decimal", 0, "Preise",
				"decimal_2", "EkBruttoNeu", false, string.Empty, false, "", false));
			this.Add(eEkNettoNeu, new ListenDefinition(counter++, "", "ek_netto_neu", "decimal", 0, "Preise",
				"decimal_2", "EkNettoNeu", false, string.Empty, false, "", false));
			this.Add(eEkRabattNeu, new ListenDefinition(counter++, "", "ek_rabatt_neu", "decimal", 0, "Preise",
				"decimal_2", "RabattNeu", false, string.Empty, false, "", false));
			this.Add(eVkSollNeu, new ListenDefinition(counter++, "", "vk_vk_soll_neu", "decimal", 0, "Preise",
				"decimal_2", "VkSollNeu", false, string.Empty, false, "", false));
			this.Add(eVkReduNeu, new ListenDefinition(counter++, "", "vk_vk_redu_neu", "decimal", 0, "Preise",
				"decimal_2", "VkReduNeu", false, string.Empty, false, "", false));
			// Last entry, key 49. A new column appended after it needs a matching counter++
			// declaration above, in the same position, to keep key and first argument equal.
			this.Add(eVkReduNeuZusatz, new ListenDefinition(counter++, "", "vk_vk_redu_neu_zusatz", "decimal", 0, "Preise",
				"decimal_2", "VkReduNeuZusatz", false, string.Empty, false, "", false));

		}
	}
}
