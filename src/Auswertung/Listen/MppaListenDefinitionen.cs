/*
 * Builds a fixed catalogue of list-column definitions, keyed by a running number, and answers two
 * questions about a view's current columns. The constructor fills the dictionary once, so both
 * queries always run against the complete catalogue. ErmittleFehlendeDefinitionen compares each
 * definition's key with the ferg_listenreferenz values of the given Ferg entries and returns the
 * flagged definitions that are not yet referenced. IstDieSpalteVorhanden first turns a resource
 * key into a catalogue key, then checks whether any Ferg entry references that key. Both methods
 * treat a null list the same as an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Auswertung.Listen
{
	/// <summary>
	/// Startet die Definition der Listen-Definitionen
	/// </summary>
	public class MppaListenDefinitionen : Dictionary<int, ListenDefinition>
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="MppaListenDefinitionen"/> Klasse
		/// </summary>
		public MppaListenDefinitionen()
			: base()
		{
			// The catalogue is filled before the constructor returns, so every instance holds all
			// entries before either query method can run.
			_ErstelleDefinitionen();
		}

		/// <summary>
		/// Ermittelt die Spalten, die in der den erweiterten Einstellungen zwingend hinzugefügt werden müssen
		/// </summary>
		/// <param name="filterErgebnisListe">Die Liste der Spalten, die zur Zeit innerhalb der bestehenden Ansicht vorhanden sind</param>
		/// <returns>Die Liste der Spalten vom Typ <see cref="ListenDefinition"/></returns>
		public Dictionary<int, ListenDefinition> ErmittleFehlendeDefinitionen(IList<Ferg> filterErgebnisListe)
		{
			// With no current columns, nothing can be referenced yet, so every definition flagged
			// ImmerHinzufuegen counts as missing.
			if (filterErgebnisListe == null || !filterErgebnisListe.Any())
			{
				// ToDictionary builds a new dictionary, so adding or removing entries in the
				// result leaves this catalogue unchanged; the ListenDefinition objects themselves
				// are shared.
				return this
					.Where(ds => ds.Value.ImmerHinzufuegen)
					.ToDictionary(e => e.Key, e => e.Value);
			}
			else
			{
				// A flagged definition is kept only if no Ferg entry's ferg_listenreferenz equals
				// its key; for example, if key 5 is flagged and one entry has reference 5, key 5
				// is left out. Unflagged definitions are never returned.
				return this
					.Where(ds => ds.Value.ImmerHinzufuegen && filterErgebnisListe.All(f => f.ferg_listenreferenz != ds.Key))
					.ToDictionary(e => e.Key, e => e.Value);
			}
		}

		/// <summary>
		/// Ermittelt ob die übergebene Sapltendefinition vorhadnen ist
		/// </summary>
		/// <param name="filterErgebnisListe">Die Liste der Spalten, die zur Zeit innerhalb der bestehenden Ansicht vorhanden sind</param>
		/// <param name="resourceKey">der Wert des Spaltentitels auf englisch</param>
		/// <returns>True bei Vorhanden, False bei nichtvorhanden</returns>
		public Boolean IstDieSpalteVorhanden(IList<Ferg> filterErgebnisListe, String resourceKey)
		{
			// With no current columns the answer is false straight away, without looking up the
			// resource key.
			if (filterErgebnisListe == null || !filterErgebnisListe.Any())
			{
				return false;
			}

			// A null, empty or whitespace-only resource key is treated as not present.
			if (String.IsNullOrWhiteSpace(resourceKey))
			{
				return false;
			}

			// The resource key is compared ordinally and case-insensitively, so "bestand" matches
			// "Bestand". If several definitions match, the first one returned by the dictionary's
			// enumeration is used.
			KeyValuePair<int, ListenDefinition> definition = this
				.FirstOrDefault(d => d.Value.ResourceKey.Equals(resourceKey, StringComparison.OrdinalIgnoreCase));

			// FirstOrDefault on KeyValuePair yields the default pair (key 0, value null) when
			// nothing matches. Catalogue keys start at 1, so this pair can never be a real entry.
			if (definition.Key == 0 && definition.Value == null)
			{
				return false;
			}

			// The column counts as present only when some Ferg entry references the key found
			// above.
			return filterErgebnisListe.Any(s => s.ferg_listenreferenz == definition.Key);
		}

		/// <summary>
		/// Erstellt die Spaltenkonfigurationen
		/// </summary>
		private void _ErstelleDefinitionen()
		{
			// The counter provides both the dictionary key and the first constructor argument of
			// each entry. It is a short, and each Add widens it to the int key type.
			short idZaehler = 1;

			// C# evaluates arguments from left to right, so the key argument is read before
			// idZaehler++ runs. Key and constructor id therefore match. For example, this call
			// reads 1 for both, then the counter becomes 2.
			Add(idZaehler, new ListenDefinition(idZaehler++, "agru", "agru_matchcode", "int", 0, "Artikel", "integer", "Identnr", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "agru", "agru_anr", "string", string.Empty, "Artikel", "string", "Artikelnr", false, "FormatierteArtikelNr", false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "grps", "grps_groesse", "string", 0, "Artikel", "string", "bisGroesse", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "lief", "lief_kurz", "string", string.Empty, "Artikel", "string", "Hersteller", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "aaus", "aaus_lianr", "string", string.Empty, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "attr", "attr_vedes_lieferantenanr", "string", 0, "Artikel", "string", "VedesLieferantenAnr", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "agru", "agru_libez", "string", string.Empty, "Artikel", "string", "Modell", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "farb", "farb_bez", "string", string.Empty, "Artikel", "string", "Farbe", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "trmk", "trmk_bez", "string", string.Empty, "Artikel", "string", "Handelsmarke", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "weit", "weit_bez", "string", string.Empty, "Artikel", "string", "Weite", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "wgru", "wgru_bez", "string", string.Empty, "Artikel", "string", "Warengruppe", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "agru", "agru_memo", "string", string.Empty, "Artikel", "string", "Bemerkung", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "sais", "sais_bez", "string", string.Empty, "Artikel", "string", "Saison", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "matr", "matr_bez", "string", string.Empty, "Artikel", "string", "Material", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "rvwp", "rvwp_versandkosten", "decimal", 0, "Retoure", "decimal_2", "Versandkosten", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "attr", "attr_festpreis", "bool", false, "Artikel", "boolImage", "Festpreis", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "attr", "attr_vertriebsstatus", "string", string.Empty, "Artikel", "string", "Vertriebsstatus", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "attr", "attr_werbeartikel", "bool", false, "Artikel", "boolImage", "Werbeartikel", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "attr", "attr_werbemittel", "string", string.Empty, "Artikel", "string", "Werbemittel", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "stkz", "stkz_bez", "string", string.Empty, "Artikel", "string", "SortimentskennzeichenKurz", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel", "ArtikelBild", "Bild", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_orq_prozent", "decimal", 0, "Artikel", "decimal_2", "OnlineRetourenquote", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_aq_prozent", "decimal", 0, "Kennzahlen", "decimal_2", "AQ", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_bestand", "decimal", 0, "Artikel", "decimal_0", "Bestand", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_dispo", "decimal", 0, "Artikel", "decimal_0", "Dispo", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_umsatz", "decimal", 0, "Artikel", "decimal_0", "Umsatz", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_umsatz_positiv", "decimal", 0, "Artikel", "decimal_0", "UmsatzPositiv", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_umsatz_onlinefilialen", "decimal", 0, "Artikel", "decimal_0", "UmsatzOnlinefilialen", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_preissprung", "bool", false, "Artikel", "boolImage", "Preissprung", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_filialpreis", "bool", false, "Artikel", "boolImage", "Filialpreis", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_ek_brutto", "decimal", 0, "Preise", "decimal_2", "EkBrutto", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_ek_netto", "decimal", 0, "Preise", "decimal_2", "EkNetto", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_rabatt", "decimal", 0, "Artikel", "decimal_2", "Rabatt", false, string.Empty, false, "", false));
			// Keys come only from the position of each line, and ferg_listenreferenz values are
			// compared with these keys. Inserting, removing or reordering a line shifts every
			// later key and changes which definition a given reference matches.
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_kalkulation", "decimal", false, "Artikel", "decimal_2", "Kalkulation", false, string.Empty, true, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_soll", "decimal", 0, "Preise", "decimal_2", "vksoll", false, string.Empty, true, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_redu", "decimal", 0, "Preise", "decimal_2", "VkRedu", false, string.Empty, true, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_mond", "decimal", 0, "Preise", "decimal_2", "VkEmpf", false, string.Empty, false, "", false));
			// Unlike the entries around it, this one passes an empty string as its first text
			// argument and a second field argument without the "mpap_" prefix. "mpap_vk_akt" is
			// given further along, in the position that holds "FormatierteArtikelNr" and
			// "MarktplatzAnzeigeText" in other entries.
			Add(idZaehler, new ListenDefinition(idZaehler++, "", "B:VkAkt", "decimal", 0, "Preise", "decimal_2", "VkAkt", false, "mpap_vk_akt", false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_next_datum", "string", string.Empty, "Preise", "datum_string", "NaechstePreisdatum", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_next", "decimal", 0, "Preise", "decimal_2", "NaechstePreis", false, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_neu", "decimal", 0, "Preise", "decimal_2", "PreisNeu", false, string.Empty, true, "", false));
			// This is one of the entries whose ninth argument is true instead of false. Entries
			// with true in the eleventh position appear between 112 and 123.
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_bester_preis", "decimal", 0, "Preise", "decimal_2", "BesterPreis", true, string.Empty, false, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_neu_kalkulation", "decimal", 0, "Preise", "decimal_2", "KalkulationNeu", false, string.Empty, true, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mapl", "mapl_bezeichnung", "string", string.Empty, "Artikel", "string", "Marktplatz", false, "MarktplatzAnzeigeText", true, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_vk_mp", "decimal", 0, "Preise", "decimal_2", "VkMarktPlatz", false, string.Empty, true, "", false));
			Add(idZaehler, new ListenDefinition(idZaehler++, "mpap", "mpap_prof_prozent", "decimal", 0, "Kennzahlen", "decimal_2", "Profitability_kurz", false, string.Empty, false, "", false));
			// The last entry passes idZaehler without incrementing it. After 46 increments it gets
			// key 47, and the counter stays at 47. A line added after this one without advancing
			// the counter would reuse key 47, and Dictionary.Add would throw an ArgumentException.
			Add(idZaehler, new ListenDefinition(idZaehler, "kond", "kond_bez", "string", string.Empty, "Artikel", "string", "KonditionengruppeKurz", false, string.Empty, false, "", false));
		}
	}
}
