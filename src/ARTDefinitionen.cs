/*
 * Builds a lookup table that maps "ART." keywords to ListenDefinition entries, so a keyword can be
 * resolved without knowing the tables behind it. The class is itself a Dictionary, so callers read
 * it with ordinary key lookups and enumeration, and it adds no lookup logic of its own. The
 * constructor fills the table once through a private builder, so every new instance holds the full
 * set and needs no further setup. Each entry pairs a key with a sequential rank, a source token, a
 * column or SQL expression, type strings, a group name, a display label and trailing flags.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// ListenDefinition welches durch Schlüsselwörter im Artikelvariablenstring (BTXVariablen) verwendet wird, um den gewünschten Wert zu ermitteln,
	/// ohne dass genauere Kenntnisse über die unterliegenden Datenbanktabellen notwendig sind.
	/// </summary>
	public class ARTDefinitionen
		: Dictionary<string, ListenDefinition>
	{
		/// <summary>
		/// Ctor
		/// </summary>
		public ARTDefinitionen()
			: base(StringComparer.InvariantCultureIgnoreCase)
		{
			// Filling happens inside the constructor, after the case-insensitive comparer is in
			// place. Dictionary.Add throws ArgumentException on a duplicate key, and keys
			// differing only in case count as duplicates here. So a repeated key such as a second
			// "art.farbe" would make every construction of this class fail, not just one lookup.
			this._ErstelleDefinitionen();
		}

		/// <summary>
		/// Erstellt die Definitionen
		/// </summary>
		private void _ErstelleDefinitionen()
		{
			// The rank is pre-incremented before each Add, so the first entry (ART.IdentNr) gets
			// 1001 and the 76 entries run up to 1076, well inside the range of short. Ranks follow
			// the order of the Add statements, so inserting a line in the middle shifts the rank
			// of every entry after it by one.
			short rang = 1000;

			// Most entries name a short lowercase source token whose prefix matches the column
			// name, for example "agru" with "agru_matchcode". This entry and most others use the
			// 13-argument constructor form that ends in false, string.Empty, false, "", false.
			this.Add("ART.IdentNr", new ListenDefinition(++rang, "agru", "agru_matchcode", "int", 0, "Artikel", "integer", "Identnr", false, string.Empty, false, "", false));
			// This entry passes a GruppierungsebeneTyp value where most pass a bool, and has one
			// argument fewer, so it binds to a different ListenDefinition constructor overload.
			// Only four entries use this form: ArtikelNr, Bestellnummer, Modell and LieferantBez.
			// Its tenth argument is also non-empty ("FormatierteArtikelNr").
			this.Add("ART.ArtikelNr", new ListenDefinition(++rang, "B:AgruAnr", "agru_anr", "string", string.Empty, "Artikel", "string", "Artikelnr", false, "FormatierteArtikelNr", GruppierungsebeneTyp.Artikelnummer, false));
			// The source token here starts with "B:" instead of being a plain table token, and the
			// column argument is empty. Besides ART.Barcode, the entries for ArtikelNr, Lieferant,
			// Eigenschaft1 and Eigenschaft2 also use a "B:" token.
			this.Add("ART.Barcode", new ListenDefinition(++rang, "B:Barcode", string.Empty, "string", string.Empty, "Artikel", "string", "Barcode", false, string.Empty, false, "", false));
			this.Add("ART.Bildname", new ListenDefinition(++rang, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel", "string", "Bildname", false, string.Empty, false, "", false));
			this.Add("ART.Bestellnummer", new ListenDefinition(++rang, "aaus", "aaus_lianr", "string", 0, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, GruppierungsebeneTyp.Bestellnummer, false));
			this.Add("ART.Modell", new ListenDefinition(++rang, "agru", "agru_libez", "string", string.Empty, "Artikel", "string", "Modell", false, string.Empty, GruppierungsebeneTyp.Modell, false));
			this.Add("ART.Valuta", new ListenDefinition(++rang, "agru", "agru_valuta", "int", 0, "Artikel", "integer", "Valuta", false, string.Empty, false, "", false));
			this.Add("ART.Groessengang", new ListenDefinition(++rang, "agru", "agru_gg", "string", string.Empty, "Artikel", "string", "Groessengang_kurz", false, string.Empty, false, "", false));
			// Many values come in pairs. A code entry reads a column of agru or aaus, such as
			// agru_gg here or aaus_farbe below. A matching "Bez" entry reads the description
			// column from its own source token, such as grga_bez or farb_bez. Labels of code
			// entries often end in "#", as in "Farbe#", while the Bez entries do not.
			this.Add("ART.GroessengangBez", new ListenDefinition(++rang, "grga", "grga_bez", "string", string.Empty, "Artikel", "string", "Groessengang", false, string.Empty, false, "", false));
			this.Add("ART.Farbe", new ListenDefinition(++rang, "aaus", "aaus_farbe", "string", string.Empty, "Artikel", "string", "Farbe#", false, string.Empty, false, "", false));
			this.Add("ART.FarbeBez", new ListenDefinition(++rang, "farb", "farb_bez", "string", string.Empty, "Artikel", "string", "FarbeBez", false, string.Empty, false, "", false));
			this.Add("ART.Form", new ListenDefinition(++rang, "aaus", "aaus_form", "string", string.Empty, "Artikel", "string", "Form#", false, string.Empty, false, "", false));
			this.Add("ART.FormBez", new ListenDefinition(++rang, "form", "form_bez", "string", string.Empty, "Artikel", "string", "FormBez", false, string.Empty, false, "", false));
			// The key ART.Lieferant reads lief_lief but carries the label "HerstellerNr" and a
			// non-empty tenth argument "herst_herst". Its Bez partner on the next line uses
			// "herst_kurz" in the same position.
			this.Add("ART.Lieferant", new ListenDefinition(++rang, "B:LiefLief", "lief_lief", "int", 0, "Artikel", "integer", "HerstellerNr", false, "herst_herst", false, "", false));
			this.Add("ART.LieferantBez", new ListenDefinition(++rang, "lief", "lief_kurz", "string", string.Empty, "Artikel", "string", "Hersteller", false, "herst_kurz", GruppierungsebeneTyp.Hersteller, false));
			this.Add("ART.Material", new ListenDefinition(++rang, "aaus", "aaus_matr", "string", string.Empty, "Artikel", "string", "Material#", false, string.Empty, false, "", false));
			this.Add("ART.MaterialBez", new ListenDefinition(++rang, "matr", "matr_bez", "string", string.Empty, "Artikel", "string", "MaterialBez", false, string.Empty, false, "", false));
			// Season, and later the Jahreszeitenkennzeichen and KeyAaus entries, are typed "byte"
			// in the fourth argument. The seventh argument of these three entries is "integer",
			// "string" and "byte" respectively.
			this.Add("ART.StartSaison", new ListenDefinition(++rang, "sais", "sais_saison", "byte", 0, "Artikel", "integer", "Saison#", false, string.Empty, false, "", false));
			this.Add("ART.StartSaisonBez", new ListenDefinition(++rang, "sais", "sais_bez", "string", string.Empty, "Artikel", "string", "SaisonBez", false, string.Empty, false, "", false));
			this.Add("ART.Warengruppe", new ListenDefinition(++rang, "agru", "agru_warengrp", "string", string.Empty, "Artikel", "string", "Warengruppe#", false, string.Empty, false, "", false));
			this.Add("ART.WarengruppeBez", new ListenDefinition(++rang, "wgru", "wgru_bez", "string", string.Empty, "Artikel", "string", "WarengruppeBez", false, string.Empty, false, "", false));
			this.Add("ART.WarengruppeBezKurz", new ListenDefinition(++rang, "wgru", "wgru_kurz", "string", string.Empty, "Artikel", "string", "Warengr", false, string.Empty, false, "", false));
			this.Add("ART.FedasKategorie", new ListenDefinition(++rang, "agru", "agru_fkat", "string", string.Empty, "Artikel", "string", "Kategorie#", false, string.Empty, false, "", false));
			this.Add("ART.FedasKategorieBez", new ListenDefinition(++rang, "fkat", "fkat_Bez", "string", string.Empty, "Artikel", "string", "KategorieBez", false, string.Empty, false, "", false));
			this.Add("ART.FedasErlebnis", new ListenDefinition(++rang, "agru", "agru_ferl", "string", string.Empty, "Artikel", "string", "Erlebnisbereich#", false, string.Empty, false, "", false));
			this.Add("ART.FedasErlebnisBez", new ListenDefinition(++rang, "ferl", "ferl_Bez", "string", string.Empty, "Artikel", "string", "ErlebnisbereichBez", false, string.Empty, false, "", false));
			this.Add("ART.FedasHauptgruppe", new ListenDefinition(++rang, "agru", "agru_fhpt", "string", string.Empty, "Artikel", "string", "Hauptgruppe#", false, string.Empty, false, "", false));
			this.Add("ART.FedasHauptgruppeBez", new ListenDefinition(++rang, "fhpt", "fhpt_Bez", "string", string.Empty, "Artikel", "string", "HauptgruppeBez", false, string.Empty, false, "", false));
			this.Add("ART.FedasUntergruppe", new ListenDefinition(++rang, "agru", "agru_funt", "string", string.Empty, "Artikel", "string", "Untergruppe#", false, string.Empty, false, "", false));
			this.Add("ART.FedasUntergruppeBez", new ListenDefinition(++rang, "funt", "funt_Bez", "string", string.Empty, "Artikel", "string", "UntergruppeBez", false, string.Empty, false, "", false));
			this.Add("ART.Weite", new ListenDefinition(++rang, "aaus", "aaus_weite", "string", string.Empty, "Artikel", "string", "Weite#", false, string.Empty, false, "", false));
			this.Add("ART.WeiteBez", new ListenDefinition(++rang, "weit", "weit_bez", "string", string.Empty, "Artikel", "string", "WeiteBez", false, string.Empty, false, "", false));
			this.Add("ART.Sohle", new ListenDefinition(++rang, "aaus", "aaus_sohle", "string", string.Empty, "Artikel", "string", "Sohle#", false, string.Empty, false, "", false));
			this.Add("ART.SohleBez", new ListenDefinition(++rang, "sohl", "sohl_bez", "string", string.Empty, "Artikel", "string", "SohleBez", false, string.Empty, false, "", false));
			this.Add("ART.Futter", new ListenDefinition(++rang, "aaus", "aaus_futter", "string", string.Empty, "Artikel", "string", "Futter#", false, string.Empty, false, "", false));
			this.Add("ART.FutterBez", new ListenDefinition(++rang, "futt", "futt_bez", "string", string.Empty, "Artikel", "string", "FutterBez", false, string.Empty, false, "", false));
			this.Add("ART.Absatz", new ListenDefinition(++rang, "aaus", "aaus_absa", "string", string.Empty, "Artikel", "string", "Absatz#", false, string.Empty, false, "", false));
			this.Add("ART.AbsatzBez", new ListenDefinition(++rang, "absa", "absa_bez", "string", string.Empty, "Artikel", "string", "AbsatzBez", false, string.Empty, false, "", false));
			this.Add("ART.Risiko", new ListenDefinition(++rang, "agru", "agru_risiko", "string", string.Empty, "Artikel", "string", "Risiko#", false, string.Empty, false, "", false));
			this.Add("ART.RisikoBez", new ListenDefinition(++rang, "risi", "risi_bez", "string", string.Empty, "Artikel", "string", "RisikoBez", false, string.Empty, false, "", false));
			this.Add("ART.Erlebnis", new ListenDefinition(++rang, "agru", "agru_erlebnis", "string", string.Empty, "Artikel", "string", "Erlebnis#", false, string.Empty, false, "", false));
			this.Add("ART.ErlebnisBez", new ListenDefinition(++rang, "erle", "erle_bez", "string", string.Empty, "Artikel", "string", "ErlebnisBez", false, string.Empty, false, "", false));
			this.Add("ART.Lagerplatz", new ListenDefinition(++rang, "aaus", "aaus_lagerplatz", "string", string.Empty, "Artikel", "string", "Lagerplatz#", false, string.Empty, false, "", false));
			this.Add("ART.LagerplatzBez", new ListenDefinition(++rang, "lage", "lage_bez", "string", string.Empty, "Artikel", "string", "LagerplatzBez", false, string.Empty, false, "", false));
			this.Add("ART.Jahreszeitenkennzeichen", new ListenDefinition(++rang, "agru", "agru_jzkz", "byte", 0, "Artikel", "string", "Jzkz", false, string.Empty, false, "", false));
			this.Add("ART.JahreszeitenkennzeichenBez", new ListenDefinition(++rang, "jzkz", "jzkz_bez", "string", string.Empty, "Artikel", "string", "Jahrezeitenkennz", false, string.Empty, false, "", false));
			this.Add("ART.Branche", new ListenDefinition(++rang, "agru", "agru_branche", "string", string.Empty, "Artikel", "string", "Branche#", false, string.Empty, false, "", false));
			this.Add("ART.BrancheBez", new ListenDefinition(++rang, "bran", "bran_bez", "string", string.Empty, "Artikel", "string", "BrancheBez", false, string.Empty, false, "", false));
			this.Add("ART.Praemie", new ListenDefinition(++rang, "agru", "agru_praemie", "string", string.Empty, "Artikel", "string", "Praemie#", false, string.Empty, false, "", false));
			this.Add("ART.PraemieBez", new ListenDefinition(++rang, "prae", "prae_bez", "string", string.Empty, "Artikel", "string", "PraemieBez", false, string.Empty, false, "", false));
			this.Add("ART.Handelsmarke", new ListenDefinition(++rang, "agru", "agru_trademark", "string", string.Empty, "Artikel", "string", "Handelsmarke#", false, string.Empty, false, "", false));
			this.Add("ART.HandelsmarkeBez", new ListenDefinition(++rang, "trmk", "trmk_bez", "string", string.Empty, "Artikel", "string", "HandelsmarkeBez", false, string.Empty, false, "", false));
			// The column argument is a SQL expression, not a bare column. CONVERT(varchar(8000),
			// ...) turns the memo column into a varchar of at most 8000 characters, and the alias
			// keeps the result column named agru_memo.
			this.Add("ART.Bemerkung", new ListenDefinition(++rang, "agru", "CONVERT(varchar(8000), agru_memo) AS agru_memo", "string", string.Empty, "Artikel", "string", "Bemerkung", false, string.Empty, false, "", false));
			// The three date-typed entries read aaus, agru and bpag respectively, and all pass 0
			// as the fifth argument and "string" as the seventh.
			this.Add("ART.LetzterWareneingang", new ListenDefinition(++rang, "aaus", "aaus_war_eing_dat", "date", 0, "Artikel", "string", "LetzterWareneingang", false, string.Empty, false, "", false));
			this.Add("ART.ZuletztGeaendert", new ListenDefinition(++rang, "agru", "agru_editdat", "date", 0, "Artikel", "string", "ZuletztGeaendert", false, string.Empty, false, "", false));
			this.Add("ART.Liefertermin", new ListenDefinition(++rang, "bpag", "bpag_liefzeit", "date", 0, "Artikel", "string", "Liefertermin", false, string.Empty, false, "", false));
			this.Add("ART.Lagernummer", new ListenDefinition(++rang, "aaus", "aaus_lagernum", "decimal", string.Empty, "Artikel", "integer", "Lagernr", false, string.Empty, false, "", false));
			this.Add("ART.LieferantenArtikelNr", new ListenDefinition(++rang, "aaus", "aaus_OrderNr", "string", 0, "Artikel", "string", "Lieferantenartikelnr", false, string.Empty, false, "", false));
			this.Add("ART.LieferantenAusfuehrung", new ListenDefinition(++rang, "aaus", "aaus_vere_ausf", "string", 0, "Artikel", "string", "Lieferantenausfuehrung", false, string.Empty, false, "", false));
			// The column argument is a comma-separated list of three columns, attr_farb_bez,
			// aaus_eigenschaft1 and farb_bez, not a single column. The next entry follows the same
			// three-column shape for material. Both pass a non-empty tenth argument equal to their
			// "B:" token without the prefix.
			this.Add("ART.Eigenschaft1", new ListenDefinition(++rang, "B:OrgFarbBez", "attr_farb_bez, aaus_eigenschaft1, farb_bez", "string", string.Empty, "Artikel", "string", "OrigFarbe", false, "OrgFarbBez", false, "", false));
			this.Add("ART.Eigenschaft2", new ListenDefinition(++rang, "B:OrgMatrBez", "attr_matr_bez, aaus_eigenschaft2, matr_bez", "string", string.Empty, "Artikel", "string", "OrigMaterial", false, "OrgMatrBez", false, "", false));
			this.Add("ART.HerstellerArtikelNr", new ListenDefinition(++rang, "aaus", "aaus_herst_anr", "string", 0, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, false, "", false));
			this.Add("ART.Ursprungsland", new ListenDefinition(++rang, "agru", "agru_ursprungsland", "string", string.Empty, "Artikel", "string", "Ursprungsland", false, string.Empty, false, "", false));
			this.Add("ART.VPE1", new ListenDefinition(++rang, "agru", "agru_VPE1", "decimal", string.Empty, "Artikel", "string", "Verpackungseinheit1", false, string.Empty, false, "", false));
			this.Add("ART.VPE2", new ListenDefinition(++rang, "agru", "agru_VPE2", "decimal", string.Empty, "Artikel", "string", "Verpackungseinheit2", false, string.Empty, false, "", false));
			this.Add("ART.VPE3", new ListenDefinition(++rang, "agru", "agru_VPE3", "decimal", string.Empty, "Artikel", "string", "Verpackungseinheit3", false, string.Empty, false, "", false));
			this.Add("ART.VPE4", new ListenDefinition(++rang, "agru", "agru_VPE4", "decimal", string.Empty, "Artikel", "string", "Verpackungseinheit4", false, string.Empty, false, "", false));
			this.Add("ART.VPE5", new ListenDefinition(++rang, "agru", "agru_VPE5", "decimal", string.Empty, "Artikel", "string", "Verpackungseinheit5", false, string.Empty, false, "", false));
			this.Add("ART.VPE6", new ListenDefinition(++rang, "agru", "agru_VPE6", "decimal", string.Empty, "Artikel", "string", "Verpackungseinheit6", false, string.Empty, false, "", false));
			this.Add("ART.Mindestmenge", new ListenDefinition(++rang, "aaus", "aaus_mime", "decimal", string.Empty, "Artikel", "string", "Mindestmenge", false, string.Empty, false, "", false));
			// The six VPE entries above differ only in the digit of key, column and label. Like
			// Mindestmenge and Lagernummer, they are typed "decimal" but pass string.Empty as the
			// fifth argument, where the int and byte entries pass 0.
			this.Add("ART.ZisFarbBez", new ListenDefinition(++rang, "aaus", "aaus_zis_farbbez", "string", string.Empty, "Artikel", "string", "ZISFarbe", false, string.Empty, false, "", false));

			// The source token is "ming", and the column is qualified with the same name,
			// ming.grps_druck. The entry after it reads the same grps_druck column through "maxg".
			// The AS aliases give the two results distinct column names, min_grps_druck and
			// max_grps_druck, so both can appear in one result.
			this.Add("ART.MindestGroesse", new ListenDefinition(++rang, "ming", "ming.grps_druck AS min_grps_druck", "string", string.Empty, "Artikel", "string", "MindestGroesse", false, string.Empty, false, "", false));
			// This entry has its own display label "MaximaleGroesse", distinct from ART.MindestGroesse above.
			// The key, the column alias and the label tell the two apart.
			this.Add("ART.MaximaleGroesse", new ListenDefinition(++rang, "maxg", "maxg.grps_druck AS max_grps_druck", "string", string.Empty, "Artikel", "string", "MaximaleGroesse", false, string.Empty, false, "", false));

			// This is the only entry whose sixth argument is "Preise" rather than "Artikel". Its
			// column is a call to the scalar function dbo.FRD_Get_MwSt_Satz, with data_mandant,
			// data_key_agru, GETDATE() and NULL as arguments. GETDATE() is evaluated by the
			// database each time the query runs, so the value reflects the date of the query, and
			// the alias names the result mwst_proz.
			this.Add("ART.MwStProzent", new ListenDefinition(++rang, "agru", "dbo.FRD_Get_MwSt_Satz (data_mandant, data_key_agru, GETDATE(), NULL) AS mwst_proz", "decimal", 0, "Preise", "decimal", "Mwst_Kurz", false, string.Empty, false, "", false));
			// The last two entries expose the agru and aaus key columns themselves, as int and
			// byte respectively. They follow the same 13-argument form as the plain lookup
			// entries.
			this.Add("ART.KeyAgru", new ListenDefinition(++rang, "agru", "agru_key_agru", "int", 0, "Artikel", "integer", "KeyAgru", false, string.Empty, false, "", false));
			this.Add("ART.KeyAaus", new ListenDefinition(++rang, "aaus", "aaus_key_aaus", "byte", 0, "Artikel", "byte", "KeyAaus", false, string.Empty, false, "", false));
		}
	}
}
