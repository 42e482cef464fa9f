/*
 * Builds a fixed, ordered catalogue of list column definitions as a Dictionary keyed by position,
 * with every entry added once by the constructor. Each entry is a ListenDefinition built from a
 * positional argument list. Its key comes from a running counter, and its first constructor
 * argument comes from the same counter after the increment. Entries carry "Artikel" or "Auftrag"
 * as fifth argument, but the keys follow the order of the Add calls, not that grouping.
 */
#region

using System.Collections.Generic;
using GlobaleDefinitionen.Basis;

#endregion

namespace GlobaleDefinitionen.Auswertung.Auftrag
{
    #region AnbListenDefinitionen

    #region Beschreibung

    /// <summary>Beschreibung der Klasse
    /// Sie enthaelt die Beschreibung der Spalten. Diese wird spaeter verwendet, um die Spalten zu erstellen</summary>

    #endregion

    public class AnbListenDefinitionen:Dictionary<int,ListenDefinition>
    {
        #region Konstruktor

        /// <summary>Konstruktor</summary>
        public AnbListenDefinitionen()
        {
            // Runs during construction, so each new instance already holds all 43 definitions with
            // keys 0 to 42, added to that instance itself.
            _ErstelleDefinitionen();
        }

        #endregion         

        #region _ErstelleDefinitionen

        /// <summary>Erstellt die Definitionen der Spalten</summary>
        private void _ErstelleDefinitionen()
        {
            // C# evaluates arguments left to right, so in each Add the key takes the counter
            // before the increment and ListenDefinition receives it after. The first entry gets
            // key 0 and index 1, the second key 1 and index 2, and the last key 42 and index 43.
            // Adding, removing or moving a line shifts the key and index of every entry after it.
            // Dictionary.Add throws on a repeated key, which the counter avoids as long as every
            // line uses _indexCounter++.
            short _indexCounter = 0;

            //Artikel
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "KeyAgru", "int", 0, "Artikel", "integer",
                "KeyAgru", true, string.Empty, true));
            // Among the "Artikel" entries the tenth argument is a non-empty string for every entry
            // except KeyAgru above; most "Auftrag" entries below pass string.Empty there instead.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "ArtikelBild", "string", string.Empty, "Artikel",
                "ArtikelBild", "Bild", false, "ArtikelBild"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "ArtikelNr", "string", string.Empty, "Artikel",
                "WeEkNettoRot", "Artikelnummer", false, "FormatierteArtikelNr"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Hersteller", "string", string.Empty, "Artikel",
                "string", "Hersteller", false, "Hersteller"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Herstellerartikelnummer", "string",
                string.Empty, "Artikel", "string", "Herstellerartikelnummer", false, "Herstellerartikelnummer"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Lieferant", "string", string.Empty, "Artikel",
                "string", "Lieferant", false, "Lieferant"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "LieferantArtNr", "string", string.Empty,
                "Artikel", "string", "Lieferantenartikelnr", false, "Lieferantenartikelnummer"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Modell", "string", string.Empty, "Artikel",
                "string", "Modell", false, "Modell"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Farbe", "string", string.Empty, "Artikel",
                "string", "FarbeBez", false, "Farbe"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Saison", "string", string.Empty, "Artikel",
                "string", "SaisonBez", false, "Saison"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "AuftragsSaison", "string", string.Empty,
                "Auftrag", "string", "AuftragsSaison", false, "AuftragsSaison"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Weite", "string", string.Empty, "Artikel",
                "string", "WeiteBez", false, "Weite"));
            // Boolean columns pass false as default value and, like Verteilt further down, a
            // "boolImage" format.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Edi", "bool", false, "Artikel", "boolImage",
                "EDI", false, "EdiArtikel"));

            // This entry and four others (Offen, GdMenge, LieferMenge, KundenbestellungZuGeordnet)
            // pass a twelfth string argument after false, so their ListenDefinition call has a
            // longer argument list than the rest.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "EigeneAuftragsnummer", "string", string.Empty,
                "Auftrag", "ToolTip", "EigeneAuftragsnummer", false, string.Empty, false, "Bemerkungsfeld"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Lieferantenauftragsnummer", "string",
                string.Empty, "Auftrag", "string", "Lieferantenauftragsnummer", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Lieferscheinnummer", "string", string.Empty,
                "Auftrag", "string", "Lieferscheinnummer", false, string.Empty));
            // Date columns are declared with type "string" and a "datum_string" format;
            // Wareneingangsdatum, RechnungsDatum and Geprueft follow the same pattern.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Liefertermin", "string", string.Empty,
                "Auftrag", "datum_string", "Liefertermin", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Wareneingangsdatum", "string", string.Empty,
                "Auftrag", "datum_string", "Wareneingang", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Filiale", "string", string.Empty, "Auftrag",
                "string", "Filiale", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Rechnungsnummer", "string", string.Empty,
                "Auftrag", "string", "Rechnungsnummer", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "RechnungsDatum", "string", string.Empty,
                "Auftrag", "datum_string", "Rechnungsdatum", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Bestellstatus", "string", string.Empty,
                "Auftrag", "string", "Bestellstatus", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Geprueft", "string", string.Empty, "Auftrag",
                "datum_string", "Geprueft", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Verteilt", "bool", false, "Auftrag",
                "boolImage", "Verteilt", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Verteilung", "string", string.Empty, "Auftrag",
                "string", "Verteilung", false, string.Empty));

            // Offen, GdMenge and LieferMenge share the "integer_agf_ToolTip" format, each with its
            // own twelfth argument; WeMenge between them uses "mengeMitFarbe" and has none.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Offen", "decimal", 0, "Auftrag",
                "integer_agf_ToolTip", "Offen", false, string.Empty, false, "SortimentOffen"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "GdMenge", "decimal", 0, "Auftrag",
                "integer_agf_ToolTip", "Gesamtdispo", false, string.Empty, false, "SortimentGd"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "WeMenge", "decimal", 0, "Auftrag",
                "mengeMitFarbe", "Wareneingang_Kurz", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "LieferMenge", "decimal", 0, "Auftrag",
                "integer_agf_ToolTip", "LS", false, string.Empty, false, "SortimentDesAdv"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Paketnummer", "string", string.Empty,
                "Auftrag", "string", "Paketnummer", false, string.Empty));

            // The sum and unit price are separate entries with different formats: EkBrutto uses
            // "decimal_2_agf" and EkBruttoEinzelpreis further down uses "decimal_2". EkNetto and
            // EkNettoEinzelpreis are split the same way.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "EkBrutto", "decimal", 0, "Auftrag",
                "decimal_2_agf", "EkBruttoSumme", false, string.Empty));

            //Rabatt
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Rabatte", "decimal", 0, "Auftrag",
                "decimal_2_agf_anb_rabatt", "Rabatte", false, string.Empty, true));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "EkNetto", "decimal", 0, "Auftrag",
                "decimal_2_agf", "EkNettoSumme", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "EkNettoEinzelpreis", "decimal", 0, "Auftrag",
                "decimal_2", "EkNetto", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "VkWert", "decimal", 0, "Auftrag",
                "decimal_2_agf", "VkWert", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "VkAkt", "decimal", 0, "Auftrag",
                "decimal_2_agf", "VkAkt", false, string.Empty));
            // Apart from AuftragsSaison, UVP is the only "Auftrag" entry that passes a non-empty
            // tenth argument.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "UVP", "decimal", 0, "Auftrag",
                "decimal_2_agf", "Uvp", false, "Uvp"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "beig", "decimal", string.Empty, "Auftrag",
                "string", "Bestelleigenschaft", false, string.Empty));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "EkBruttoEinzelpreis", "decimal", 0, "Auftrag",
                "decimal_2", "EkBrutto", false, string.Empty));

            // This is the only bool entry with a twelfth argument, and it pairs that argument with
            // the "bool_agf_tooltip" format.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "KundenbestellungZuGeordnet", "bool", false,
                "Auftrag", "bool_agf_tooltip", "Kundenbestellung", false, string.Empty, false, "KundenAnzeigeText"));

            // These three "Artikel" entries come after all "Auftrag" entries, so they get keys 40
            // to 42 instead of following the first "Artikel" block at keys 0 to 12.
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "SelviroLieferantenAnr", "string", string.Empty,
                "Artikel", "string", "SelviroLieferantenAnr", false, "SelviroLieferantenAnr"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Handelsmarke", "string", string.Empty,
                "Artikel", "string", "Handelsmarke", false, "Handelsmarke"));
            Add(_indexCounter++, new ListenDefinition(_indexCounter, "", "Bemerkung", "string", string.Empty, "Artikel",
                "string", "Bemerkung", false, "Bemerkung"));
        }

        #endregion
    }

    #endregion
}
