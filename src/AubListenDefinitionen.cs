/*
 * Builds a fixed, numbered catalogue of ListenDefinition entries in "Auftrag" and "Positionen"
 * groups, keyed by a running sequence number. Each entry names a source such as bkop or agru, a
 * field, a type, a default and a format string. The constructor fills the dictionary once through
 * _ErstelleDefinitionen. Afterwards, ErmittleFehlendeDefinitionen checks the entries flagged
 * ImmerHinzufuegen against a list of Ferg results and returns those whose key no result
 * references. Each key equals the number handed to its ListenDefinition, and that key is what the
 * comparison against ferg_listenreferenz relies on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Backend.Basis;
using ElvoNex.GlobaleDefinitionen.Interfaces;
using ElvoNex.GlobaleDefinitionen.Interfaces.Business;
using ElvoNex.GlobaleDefinitionen.Interfaces.Entities;
using ElvoNex.GlobaleDefinitionen.Interfaces.Repository;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
        public class AubListenDefinitionen : Dictionary<int, ListenDefinition>
        {
            #region Methoden

            /// <summary>
            /// The definitions exist as soon as the object is built, so the dictionary is never
            /// empty after construction.
            /// </summary>
            public AubListenDefinitionen()
            {
                _ErstelleDefinitionen();
            }

            /// <summary>
            /// Returns a new dictionary rather than a view, so changes to the result leave this
            /// catalogue untouched. Only entries whose ImmerHinzufuegen flag is set can appear in
            /// it.
            /// </summary>
            public Dictionary<int, ListenDefinition> ErmittleFehlendeDefinitionen(ObservableCollection<Ferg> filterErgebnisListe)
            {
                // A null or empty list means nothing is referenced yet, so every flagged entry is
                // returned. The null check also keeps the All call below from running on null.
                if(filterErgebnisListe == null || !filterErgebnisListe.Any())
                    return this.Where(ds => ds.Value.ImmerHinzufuegen).ToDictionary(e => e.Key, e => e.Value);

                // All is true when no result points at the key. For example, with results
                // referencing 0 and 26, keys 0 and 26 are dropped even if flagged, while other
                // flagged keys remain. The list is scanned once per entry.
                return this.Where(ds => ds.Value.ImmerHinzufuegen && filterErgebnisListe.All(f => f.ferg_listenreferenz != ds.Key)).ToDictionary(e => e.Key, e => e.Value);
            }               
            
            private void _ErstelleDefinitionen()
            {
                // The counter is a short, and each Add converts it to the int key. Its highest
                // value here is 47, well inside range.
                short sequenz = 0;
                // C# evaluates arguments left to right. The key argument reads sequenz before
                // sequenz++ runs inside the constructor call, so the key and the definition number
                // match. On the first call the key is 0, the definition gets 0, and sequenz
                // becomes 1.
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_bestnr", "int", 0, "Auftrag", "integer", "Bestellnummer", true, string.Empty, true));
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_Auftragsnr", "string", string.Empty, "Auftrag", "string", "EigeneAuftragsnummer", false, string.Empty, true));
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_memo", "string", string.Empty, "Auftrag", "string", "Bemerkung"));
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_auftrag_lief", "string", string.Empty, "Auftrag", "string", "Lieferantenauftragsnummer"));
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_statusWE", "string", string.Empty, "Auftrag", "string", "Status", false, "statusWE_Text"));
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_beig", "string", string.Empty, "Auftrag", "string", "Eigenschaft"));
                Add(sequenz, new ListenDefinition(sequenz++, "sais", "sais_bez", "string", string.Empty, "Auftrag", "string", "AuftragsSaison"));
                Add(sequenz, new ListenDefinition(sequenz++, "lief", "lief_kurz", "string", string.Empty, "Auftrag", "string", "Lieferant"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Art", "string", string.Empty, "Auftrag", "string", "Art"));
                Add(sequenz, new ListenDefinition(sequenz++, "bkop", "bkop_editdat", "string", string.Empty, "Auftrag", "datum_string", "Bearbeitet"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Veroeffentlicht", "string", string.Empty, "Auftrag", "datum_string_mit_Uhrzeit", "Veroeffentlicht"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "AnzahlArtikel", "int", 0, "Auftrag", "integer_agf", "Artikel"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Menge", "decimal", 0, "Auftrag", "integer_agf","Menge"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Ek_brutto", "decimal", 0, "Auftrag", "decimal_2_agf", "EkBrutto"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "EK_Netto", "decimal", 0, "Auftrag", "decimal_2_agf", "EkNetto"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Rabatt", "decimal", 0, "Auftrag", "decimal_2_agf", "Rabatt"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "VK_Wert", "decimal", 0, "Auftrag", "decimal_2_agf", "VK_Wert"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Liefertermin1", "string", string.Empty, "Auftrag", "datum_string", "Liefertermin"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "MengeOffen", "decimal", 0, "Auftrag", "integer_agf", "Offen"));
                Add(sequenz, new ListenDefinition(sequenz++, "fili", "fili_kurz", "string", string.Empty, "Auftrag", "string", "Filiale"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Kunde", "string", string.Empty, "Auftrag", "tooltip", "Kunde", false, string.Empty, false, "AnzeigeTextFuerKundenbestellung"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "MBM", "bool", false, "Auftrag", "boolimageokdelete", "mbm", false, "MBM"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "MBW", "bool", false, "Auftrag", "boolimageokdelete", "mbw", false, "MBW"));
                Add(sequenz, new ListenDefinition(sequenz++, "nose", "nose_mindestauftragswert", "decimal", 0, "Auftrag", "decimal_2", "Mindestwert"));
                Add(sequenz, new ListenDefinition(sequenz++, "nose", "nose_maximalauftragswert", "decimal", 0, "Auftrag", "decimal_2", "Maximalwert"));
                Add(sequenz, new ListenDefinition(sequenz++, "lief", "lief_ek_abwicklung", "string", string.Empty, "Auftrag", "string", "EkAbwicklung"));

                // The Positionen block continues the numbering. The Auftrag entries above use keys
                // 0 to 25, so this first Positionen entry gets 26.
                Add(sequenz, new ListenDefinition(sequenz++, "agru", "agru_key_agru", "int", 0, "Positionen", "integer", "KeyAgru", true, string.Empty, true));
                Add(sequenz, new ListenDefinition(sequenz++, "aaus", "aaus_bild_name", "string", string.Empty, "Positionen", "ArtikelBild", "Bildname", false, "ArtikelBild"));
                Add(sequenz, new ListenDefinition(sequenz++, "agru", "agru_matchcode", "int", 0, "Positionen", "integer", "Identnr", false, string.Empty, true));
                Add(sequenz, new ListenDefinition(sequenz++, "agru", "agru_anr", "string", string.Empty, "Positionen", "string", "Artikelnr", false, "FormatierteArtikelNr"));
                Add(sequenz, new ListenDefinition(sequenz++, "aaus", "aaus_lianr", "string", string.Empty, "Positionen", "string", "Herstellerartikelnummer"));
                Add(sequenz, new ListenDefinition(sequenz++, "agru", "agru_libez", "string", string.Empty, "Positionen", "string", "Modell"));
                Add(sequenz, new ListenDefinition(sequenz++, "bpar", "bpar_liefzeit", "string", string.Empty, "Positionen", "datum_string", "Liefertermin"));
                Add(sequenz, new ListenDefinition(sequenz++, "bpar", "bpar_valuta", "int", 0, "Positionen", "integer", "Valuta"));
                // An extra increment leaves a key unused. After Valuta at 33 the counter moves to
                // 35, so key 34 is never added. The same happens before AnFiliale and Weite,
                // leaving 36 and 38 free.
                sequenz++;
                Add(sequenz, new ListenDefinition(sequenz++, "", "Sortiment", "string", string.Empty, "Positionen", "string", "SortimentGd"));
                sequenz++;
                Add(sequenz, new ListenDefinition(sequenz++, "fili", "", "string", string.Empty, "Positionen", "string", "AnFiliale", false, "AnFiliale"));
                sequenz++;
                Add(sequenz, new ListenDefinition(sequenz++, "aaus", "Weite", "string", string.Empty, "Positionen", "string", "Weite"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "Handelsmarke", "string", string.Empty, "Positionen", "string", "Handelsmarke"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "DiffMbw", "decimal", 0, "Auftrag", "decimal_2", "DiffMbw"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "ambm_mindest_menge", "int", 0, "Positionen", "integer", "mbm"));
                Add(sequenz, new ListenDefinition(sequenz++, "", "lief_mbw", "decimal", 0, "Auftrag", "decimal_2", "mbw"));
                Add(sequenz, new ListenDefinition(sequenz++, "attr", "attr_vedes_lieferantenanr", "string", string.Empty, "Positionen", "string", "VedesLieferantenAnr"));
                // The casts make the default value a short here and a byte in the last entry,
                // instead of an int literal, matching the type name given beside it.
                Add(sequenz, new ListenDefinition(sequenz++, "bpag", "bpag_lfd_nr", "short", (short)0, "Positionen", "short", "BpagLfdNr", true, string.Empty, true));
                Add(sequenz, new ListenDefinition(sequenz++, "bpag", "bpag_key_fili", "int", 0, "Positionen", "integer", "BpagKeyFili", true, string.Empty, true));
                // The last entry reads sequenz without incrementing, since nothing follows. It
                // gets key 47.
                Add(sequenz, new ListenDefinition(sequenz, "bpag", "bpag_key_aaus", "byte", (byte)0, "Positionen", "byte", "BpagKeyAaus", true, string.Empty, true));
            }
            #endregion
    }
}
