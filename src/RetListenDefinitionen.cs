/*
 * Builds a fixed, numbered table of ListenDefinition entries when an instance is created, and
 * reports which entries with ImmerHinzufuegen set are not referenced by a given list of Ferg
 * results. The constructor runs _ErstelleDefinitionen, which adds 70 entries in source order with
 * keys 0 to 71 and leaves 36 and 46 unused. Each key is one less than the first value passed to
 * its ListenDefinition. ErmittleFehlendeDefinitionen matches those keys against
 * ferg_listenreferenz and returns a new dictionary, so source order alone decides which key
 * belongs to which definition.
 */
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Deriving from Dictionary&lt;int, ListenDefinition&gt; gives callers the whole dictionary API
    /// on the built table, including Add, Remove and the indexer. Any change made through it is
    /// seen by later ErmittleFehlendeDefinitionen calls on the same instance.
    /// </summary>
    public class RetListenDefinitionen : Dictionary<int, ListenDefinition>
    {
        /// <summary>
        /// Each instance builds its own copy of all 70 entries, and nothing is shared between
        /// instances.
        /// </summary>
        public RetListenDefinitionen()
        {
            // This must run on the still-empty dictionary, because Dictionary.Add throws
            // ArgumentException for a key that is already present. A second run on the same
            // instance would fail at key 0.
            _ErstelleDefinitionen();
        }

        /// <summary>
        /// Liefert die immer hinzuzufügenden Definitionen, die in der Filterergebnisliste fehlen
        /// </summary>
        public Dictionary<int, ListenDefinition> ErmittleFehlendeDefinitionen(List<Ferg> filterErgebnisListe)
        {
            // A null list would make the All call below throw, so null is handled here. For an
            // empty list, All is true for every entry, so both branches return the same set of
            // flagged entries.
            if (filterErgebnisListe == null || !filterErgebnisListe.Any())
                return this.Where(ds => ds.Value.ImmerHinzufuegen).ToDictionary(e => e.Key, e => e.Value);

            // An entry is kept only if ImmerHinzufuegen is true and no Ferg has a
            // ferg_listenreferenz equal to its key. Example: if entries 0, 34 and 51 are flagged
            // and the list references 0 and 5, keys 34 and 51 are returned, and 5 has no effect.
            // Each entry scans the whole list, so the work grows with the number of entries times
            // the list length.
            return this.Where(ds => ds.Value.ImmerHinzufuegen && filterErgebnisListe.All(f => f.ferg_listenreferenz != ds.Key)).ToDictionary(e => e.Key, e => e.Value);
        }

        /// <summary>
        /// Two counters drive the numbering. i is a short that is pre-incremented as the first
        /// constructor argument, while feldCount is reset to i before each Add and used as the key.
        /// So the key is always i's old value and the first argument its new value: key 0 gets 1,
        /// key 1 gets 2. Inserting an Add between existing ones moves every later key and first
        /// argument up by one, which changes which definition a given ferg_listenreferenz value
        /// matches. Appending after the last entry gives key 72.
        /// </summary>
        private void _ErstelleDefinitionen()
        {
            // ReSharper disable once TooWideLocalVariableScope
            short i = 0;
            // keyAgru
            short feldCount = i;     // int ueberschrift
            // This is the first entry: i is 0, so the key is 0 and ++i passes 1. It passes eleven
            // arguments, while some entries below pass ten or eight.
            Add(feldCount++, new ListenDefinition(++i, "agru", "agru_key_agru", "int", 0, "Artikel", "integer", "KeyAgru", true, string.Empty, true));
            // retourenstatuskunde
            feldCount = i;     // int ueberschrift
            // This is key 1 with first argument 2, because feldCount is set from i again just
            // before each Add rather than carried over from the line above.
            Add(feldCount++, new ListenDefinition(++i, "rvwp", string.Empty, "string", string.Empty, "Retoure", "string", "StatusKunde", false, "StatusTextKunde", true));
            // bild
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel", "ArtikelBild2", "Bild", false, string.Empty, true));
            // rvwp_anlagedatum
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_anlagedatum", "string", string.Empty, "Artikel", "datum_string", "Anlagedatum", false, "Anlagedatum"));
            // Kürzel
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "lief l", "LieferantKurz", "string", string.Empty, "Artikel", "string", "Lieferant"));
            // artikelnummer
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "agru", "agru_anr", "string", string.Empty, "Artikel", "string", "Artikelnummer", false, "FormatierteArtikelNr", true));
            // groesse
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "grps", "grps_groesse", "string", string.Empty, "Artikel", "string", "Groesse", false, string.Empty, true));
            // herstellerartikelnummer
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "aaus", "aaus_lianr", "string", string.Empty, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, true));
            // modell
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "agru", "agru_libez", "string", string.Empty, "Artikel", "string", "Modell"));
            // farbe
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "farb", "farb_bez", "string", string.Empty, "Artikel", "string", "Farbe"));
            // saison
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "sais", "sais_bez", "string", string.Empty, "Artikel", "string", "Saison"));
            // weite
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "weit", "weit_bez", "string", string.Empty, "Artikel", "string", "Weite", false, string.Empty, true));
            // rvwp_erledigungsdatum
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_erledigungsdatum", "string", string.Empty, "Artikel", "datum_string", "Erledigungsdatum", false, "Erledigungsdatum"));
            // order_nr
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "aaus", "aaus_OrderNr", "string", false, "Artikel", "string", "Lieferantenartikelnr"));
            // internerArtikel
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_retourenart", "string", string.Empty, "Retoure", "string", "Art", false, "Retourenarttext", true));
            // retoure
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_retourennummer", "string", string.Empty, "Retoure", "string", "NrOhnePunkt"));
            // kunde
            feldCount = i;     // int ueberschrift
            // This is key 16. Its eighth argument, Kunde, appears again at key 58, and because
            // only keys must be unique, both entries stay in the table.
            Add(feldCount++, new ListenDefinition(++i, "kund", "kund_kurz", "string", string.Empty, "Retoure", "string", "Kunde"));
            // ansprechpartner
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "kdap", "kdap_name", "string", string.Empty, "Retoure", "string", "Ansprechpartner"));
            // verkaufer
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "pers", "pers_kurz", "string", string.Empty, "Retoure", "string", "Verkaeufer"));
            // bemerkung
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_bemerkung", "string", string.Empty, "Retoure", "string", "Bemerkung"));
            // verkaufsfiliale
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "fili v", "FilialeVerkauf", "string", string.Empty, "Retoure", "string", "Filiale"));
            // retmgreserved
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_menge", "string", string.Empty, "Retoure", "integer_agf", "Menge", false, string.Empty, true));
            // ek
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_ek_netto", "decimal", 0, "Retoure", "decimal_2_agf", "Ek", false, string.Empty, true));
            // ekgesamt
            feldCount = i;     // int ueberschrift
            // This is key 23. The two strings after the first argument are empty here, as they are
            // at key 49, and at key 39 all four values after it are empty.
            Add(feldCount++, new ListenDefinition(++i, string.Empty, string.Empty, "decimal", 0, "Retoure", "decimal_2_agf", "GesamtEkKurz", false, "GesamtEkNetto"));
            // vk
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_vk_ist_brutto", "decimal", 0, "Retoure", "decimal_2_agf", "Vk"));
            // ersatzvorhanden
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_kunde_hat_ersatz", "bool", 0, "Retoure", "boolImage", "KundeHatErsatz"));
            // eigen
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_reparatur", "decimal", 0, "Retoure", "decimal_2_agf", "Eigenreparatur", false, string.Empty, true));
            // gruende
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "tbst g", "Grund", "string", 0, "Retoure", "string", "Reklamationsgrund"));
            // erledigung
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "tbst w", "Erledigung", "string", 0, "Retoure", "string", "Erledigungswunsch"));
            // bestandg
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_bestand_reduzieren", "bool", false, "Retoure", "boolImage", "Bminus"));
            // eigeneRetoursetriert
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "benu b1", "benu_login", "decimal", 0, "Retoure", "string", "LetzterBearbeiter"));
            // letztergleaendert
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_editdat", "string", string.Empty, "Retoure", "datum_string", "LetzteAenderung", false, "Editdat", true));
            // email
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "adre", "adre_email", "string", string.Empty, "Retoure", "string", "Email"));
            // telefon
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "adre", "adre_telefon", "string", string.Empty, "Retoure", "string", "Telefon"));
            // keyRvwp
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_key_rvwp", "int", string.Empty, "Artikel", "string", "KeyRvwp", true, string.Empty, true));
            // retourenstatuslieferant
            feldCount = i;     // int ueberschrift
            // This is key 35 with first argument 36, which leaves i at 36 before the bare
            // increment that follows.
            Add(feldCount++, new ListenDefinition(++i, "rvwp", string.Empty, "string", string.Empty, "Retoure", "string", "StatusLieferant", false, "StatusTextLieferant", true));
            // retstatufibu
            i++;
            // retourenrabatt
            feldCount = i;     // int ueberschrift
            // The bare increment above moved i from 36 to 37 without an Add, so this entry gets
            // key 37 and first argument 38. No entry has key 36, and the dictionary indexer throws
            // KeyNotFoundException for it. Removing that increment would shift this entry and
            // every later one down by one.
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_vertrauenslimit", "bool", false, "Retoure", "boolImage", "Retourenrabatt"));
            // lieferant
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "lief h", "HerstellerKurz", "string", string.Empty, "Artikel", "string", "Hersteller", false, string.Empty, true));
            // ResTage
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, string.Empty, string.Empty, string.Empty, string.Empty, "Retoure", "integer_agfm", "Tage", false, "faellig"));
            // retoure_posnr
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_retouren_posnr", "int", string.Empty, "Retoure", "integer", "Pos", false, string.Empty, true));
            // vorgezogenerEK
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_sonstiges1", "decimal", 0, "Retoure", "decimal_2_agf", "Sonstiges1", false, string.Empty, true));
            // vorgezogenerVK
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_sonstiges2", "decimal", 0, "Retoure", "decimal_2_agf", "Sonstiges2", false, string.Empty, true));
            // kundeBenachrichtigt
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_kunde_informiert", "bool", false, "Retoure", "boolImage", "Kundebenachrichtigt"));
            // gutschriftswert
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_gutschriftswert", "decimal", 0, "Retoure", "decimal_2_agf", "Gutschriftswert"));
            // AntwortDatum
            feldCount = i;     // int ueberschrift
            // This is key 45, the last entry before the second bare increment, which moves i from
            // 46 to 47.
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_antwort_datum", "string", string.Empty, "Retoure", "datum_string", "AntwortDatum", false, "Antwortdatum"));
            // retstatuskasse
            i++;
            // filialeBestandsverschiebung
            feldCount = i;     // int ueberschrift
            // This is key 47 with first argument 48. Key 46 and first argument 47 are never used,
            // just as 36 and 37 are skipped above. Removing the increment before this line would
            // renumber this entry and all later ones.
            Add(feldCount++, new ListenDefinition(++i, "fili b", "filialeBestandsverschiebung", "string", string.Empty, "Retoure", "string", "FilialeBestandsverschiebung"));
            // bestandVerschoben
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_bestand_gebucht", "bool", false, "Retoure", "boolImage", "BestandGebucht"));
            // retourenwert
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, string.Empty, string.Empty, "decimal", 0, "Retoure", "decimal_2_agf", "Retourenwert", false, "Retourenwert"));
            // woehrung
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "tbst o", "Wo", "string", 0, "Retoure", "string", "Wo"));
            // StatusKunde
            feldCount = i;     // int ueberschrift
            // This is key 51. Its eighth argument repeats key 1's, just as key 52 repeats key
            // 35's. Both pairs stay separate because only the keys must be unique.
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_status_kunde", "string", string.Empty, "Retoure", "string", "StatusKunde", true, string.Empty, true));
            // StatusLief
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_status_lieferant", "string", string.Empty, "Retoure", "string", "StatusLieferant", true, string.Empty, true));
            // retoure_ere
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_retourennummer_kasse", "string", string.Empty, "Retoure", "string", "ErfassungsNr"));

            // rvwp_firma
            feldCount = i;     // int ueberschrift
            // This is key 54. From here to the end, keys run without gaps up to 71.
            Add(feldCount++, new ListenDefinition(++i, "adre", "adre_firma", "string", string.Empty, "Retoure", "string", "Firma", true, string.Empty, true));
            // rvwp_firma2
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "adre", "adre_firma2", "string", string.Empty, "Retoure", "string", "Firma2", true, string.Empty, true));
            // rvwp_name1
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "adre", "adre_name1", "string", string.Empty, "Retoure", "string", "Name1", true, string.Empty, true));
            // rvwp_name2
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "adre", "adre_name2", "string", string.Empty, "Retoure", "string", "Name2", true, string.Empty, true));
            // kund_kund
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "kund", "kund_kund", "decimal", string.Empty, "Retoure", "string", "Kunde", true, string.Empty, true));
            // rvwp_key_kund
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_key_kund", "int?", string.Empty, "Retoure", "string", "KeyKund", true, string.Empty, true));
            // rvwp_bonnr
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_bonnr", "string", string.Empty, "Retoure", "string", "Bonnr"));
            // rvwp_we_datum
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_we_datum", "string", string.Empty, "Retoure", "datum_string", "Wareneingangsdatum"));
            // rvwp_lieferscheinnummer
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_lieferscheinnummer", "string", string.Empty, "Retoure", "string", "Lieferscheinnummer"));
            // rvwp_versandkosten
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_versandkosten", "decimal", 0, "Retoure", "decimal_2_agf", "Versandkosten", false, string.Empty, true));
            // rvwp_gutschein_nr
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "guts", "guts_nummer", "string", string.Empty, "Retoure", "string", "Gutscheinnummer", false, string.Empty, true));
            // retourenantwortkunde
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_antwortart", "string", string.Empty, "Retoure", "string", "RetourenAntwortart", false, "Antwortarttext", true));
            // rvwp_gutscheinwert
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_gutscheinwert", "decimal", 0, "Retoure", "decimal_2_agf", "Gutscheinwert", false, string.Empty, true));
            // rvwp_kunde_veroeffentlicht_am
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_kunde_veroeffentlicht_am", "string", string.Empty, "Retoure", "datum_string", "Kundenanschreiben", false, "KundeVeroeffentlichtAm"));
            // rvwp_key_lief
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_key_lief", "int", 0, "Retoure", "integer", "KeyLief", true, string.Empty, true));
            // rvwp_kund_benachrichtigt_am
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwp", "rvwp_kund_benachrichtigt_am", "string", 0, "Retoure", "datum_string", "BenachrichtigtAm"));
            // lief_veroeffentlicht_am
            feldCount = i;     // int ueberschrift
            Add(feldCount++, new ListenDefinition(++i, "rvwb", "Veroeffentlichungsdatum", "string", string.Empty, "Retoure", "datum_string", "Veroeffentlicht", false, "Veroeffentlicht"));
            // lief_veroeffentlichtvon
            feldCount = i;     // int ueberschrift
            // This is the last entry, with key 71 and first argument 72. Because feldCount is
            // reassigned before every Add, using it here without the post-increment gives the same
            // key. After this line, i is 72 and the table holds 70 entries.
            Add(feldCount, new ListenDefinition(++i, "", "Veroeffentlicher", "string", string.Empty, "Retoure", "string", "VeroeffentlichtVon"));
        }
    }
}
