/*
 * Builds a fixed catalog of column definitions for list output, keyed by consecutive integers from
 * 0. It also reports which always-included definitions a given set of Ferg results does not
 * reference yet. The constructor fills the dictionary once through _ErstelleDefinitionen, which
 * gives every entry the same number as both key and id, so a definition's place in the add
 * sequence is its identity. ErmittleFehlendeDefinitionen then filters the current contents by each
 * entry's ImmerHinzufuegen flag and by comparing ferg_listenreferenz values against those keys.
 * Most entries describe kasb columns; one describes a fili column, and four loops append blocks of
 * ten kalv columns whose list ids come from formatted resource templates.
 */
using System.Collections.Generic;
using System.Linq;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The class inherits Dictionary directly, so callers get Add, Remove and the indexer on the
    /// catalog itself. Any change they make after construction is seen by
    /// ErmittleFehlendeDefinitionen, which reads this instance's current contents. Right after
    /// construction the catalog holds 165 entries with keys 0 to 164.
    /// </summary>
    public class TgbListenDefinitionen : Dictionary<int,ListenDefinition>
    {
        /// <summary>
        /// The catalog is filled eagerly, so every new instance repeats the whole build, including
        /// forty resource lookups and string.Format calls for the kalv loops. Any exception thrown
        /// by the resource indexer or by string.Format propagates out of this constructor, and no
        /// instance is returned.
        /// </summary>
        public TgbListenDefinitionen()
        {
            // This runs on the freshly created, empty base dictionary. Calling
            // _ErstelleDefinitionen a second time on the same instance would reach keys that are
            // already present, and Dictionary.Add throws ArgumentException on a duplicate key.
            _ErstelleDefinitionen();
        }

        /// <summary>
        /// Returns a new dictionary rather than this instance. It holds each definition flagged
        /// ImmerHinzufuegen whose key is not the ferg_listenreferenz of any element in
        /// filterErgebnisListe. Example: if only keys 0 and 6 carried the flag and the list held
        /// one Ferg with ferg_listenreferenz 6, the result would contain key 0 alone. Removing
        /// entries from the result does not touch the catalog.
        /// </summary>
        public Dictionary<int, ListenDefinition> ErmittleFehlendeDefinitionen(List<Ferg> filterErgebnisListe)
        {
            // The null check keeps Any() here and All() below from running on a null list. An
            // empty list also takes this branch, although the second query would give the same
            // answer for it, since All over no elements is true for every entry.
            if (filterErgebnisListe == null || !filterErgebnisListe.Any())
            {
                // With nothing referenced, every flagged definition counts as missing. The keys
                // are kept unchanged, so callers can still match the result against
                // ferg_listenreferenz values.
                return this.Where(ds => ds.Value.ImmerHinzufuegen).ToDictionary(e => e.Key, e => e.Value);    
            }
            // For every flagged entry, All walks the list until it finds a matching
            // ferg_listenreferenz, so the work grows with catalog size times list length. A
            // reference that appears twice in the list excludes its key just once, the same as a
            // single occurrence. Matching uses the key only: a Ferg pointing at key 134 hides that
            // entry but not key 112, although both describe the column kalv_menge.
            return this.Where(ds => ds.Value.ImmerHinzufuegen && filterErgebnisListe.All(f => f.ferg_listenreferenz != ds.Key)).ToDictionary(e => e.Key, e=> e.Value);
        }

        /// <summary>
        /// Every entry is defined here in one fixed order. Key and id both come from the counter,
        /// so the position of a call in this method is the definition's number. Inserting, removing
        /// or moving a call renumbers every later entry, and a stored ferg_listenreferenz holding
        /// an old number would then match a different definition in ErmittleFehlendeDefinitionen.
        /// Appending new calls at the end leaves all existing numbers unchanged.
        /// </summary>
        private void _ErstelleDefinitionen()
        {
            // The short counter is widened to int when used as a key. It ends at 165, far below
            // the short maximum of 32767, so it cannot overflow in this method.
            short index = 0;

            // C# evaluates arguments left to right, so the key argument reads index before id:
            // index++ increments it. Key and id are therefore equal, both 0 here, and the counter
            // moves to 1 for the next call. Writing ++index instead would give key 0 but id 1, and
            // the two would stay one apart from then on.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_kasse_id", _datenTyp: "int", _default: 0, _tabReferenz: "Kasse", _datenart: "integer", _listenId: "KassKassId", _initial: true, _film: string.Empty, _notNull: true, _formatierung: "", _negativ: false));
            // Key 1. This text column passes string.Empty as its default, while the three date
            // columns after it pass null and the numeric value columns further down pass 0.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_kass_bez", _datenTyp: "string", _default: string.Empty, _tabReferenz: "Kasse", _datenart: "String", _listenId: "KassBez", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // Keys 2 to 4 are the DateTime columns. All three share datenart datum and a null
            // default, and none is flagged _initial or _notNull.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_fuer_tag", _datenTyp: "DateTime", _default: null, _tabReferenz: "Kasse", _datenart: "datum", _listenId: "KassFuerTag", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_von", _datenTyp: "DateTime", _default: null, _tabReferenz: "Kasse", _datenart: "datum", _listenId: "KassVon", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_bis", _datenTyp: "DateTime", _default: null, _tabReferenz: "Kasse", _datenart: "datum", _listenId: "KassBis", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // Key 5 is the only entry whose _tabelle is fili rather than kasb or kalv. Its
            // _tabReferenz is still Kasse, so it is grouped with the kasb entries around it.
            Add(index, new ListenDefinition(id: index++, _tabelle: "fili", _tabellenspalte: "fili_fili", _datenTyp: "integer", _default: null, _tabReferenz: "Kasse", _datenart: "decimal_0", _listenId: "FilialNr", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // Key 6. Along with keys 0 and 156, it is one of just three entries flagged both
            // _initial and _notNull.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_key_fili", _datenTyp: "int", _default: null, _tabReferenz: "Kasse", _datenart: "integer", _listenId: "KassFiliId", _initial: true, _film: string.Empty, _notNull: true, _formatierung: "", _negativ: false));
            // Key 7 closes the opening Kasse group. Unlike key 1, this string column passes null
            // rather than string.Empty as its default.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_fili_kurz", _datenTyp: "string", _default: null, _tabReferenz: "Kasse", _datenart: "string", _listenId: "KassFiliKurz", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false)); 
            #region Verkauf
            // Verkauf block, keys 8 to 15. From here on the kasb value columns come in pairs. A
            // column with _m_ in its name carries datenTyp int, datenart integer and a KassMenge
            // list id. The matching _s_ column right after it carries decimal, decimal_2 and a
            // KassWert list id, and both default to 0.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_verkauf_artikel", _datenTyp: "int", _default: 0, _tabReferenz: "Verkauf", _datenart: "integer", _listenId: "KassMengeVkArt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_verkauf_artikel", _datenTyp: "decimal", _default: 0, _tabReferenz: "Verkauf", _datenart: "decimal_2", _listenId: "KassWertVkArt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_verkauf_furnituren", _datenTyp: "int", _default: 0, _tabReferenz: "Verkauf", _datenart: "integer", _listenId: "KassMengeVkFurn", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_verkauf_furnituren", _datenTyp: "decimal", _default: 0, _tabReferenz: "Verkauf", _datenart: "decimal_2", _listenId: "KassWertVkFurn", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 12 to 15 repeat the same pair layout for the ruecknahme columns, still under
            // _tabReferenz Verkauf.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_ruecknahme_artikel", _datenTyp: "int", _default: 0, _tabReferenz: "Verkauf", _datenart: "integer", _listenId: "KassMengeRueckArt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_ruecknahme_artikel", _datenTyp: "decimal", _default: 0, _tabReferenz: "Verkauf", _datenart: "decimal_2", _listenId: "KassWertRueckArt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_ruecknahme_furnituren", _datenTyp: "int", _default: 0, _tabReferenz: "Verkauf", _datenart: "integer", _listenId: "KassMengeRueckFurn", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_ruecknahme_furnituren", _datenTyp: "decimal", _default: 0, _tabReferenz: "Verkauf", _datenart: "decimal_2", _listenId: "KassWertRueckFurn", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Verkauf
            #region Umsatz
            // Umsatz block, keys 16 to 36: ten m/s pairs, then one unpaired total at key 36. Keys
            // 16 and 17 are the mandant pair, and the plus pairs for gutschrift, gutschein,
            // kundenkarte and anzahlung follow at keys 18 to 25.
            Add(index, new ListenDefinition(id:index++, _tabelle:"kasb",_tabellenspalte:"kasb_m_umsatz_mandant",_datenTyp:"int",_default:0, _tabReferenz:"Umsatz",_datenart:"integer",_listenId:"KassMengeUmsatzMandant",_initial:false,_film:"",_notNull: false,_formatierung:"", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_umsatz_mandant", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertUmsatzMandant", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_gutschrift", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengePlusGutschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_gutschrift", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertPlusGutschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_gutschein", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengePlusGutschein", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_gutschein", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertPlusGutschein", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_kundenkarte", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengePlusKundenkarte", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_kundenkarte", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertPlusKundenkarte", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_anzahlung", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengePlusAnzahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_anzahlung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertPlusAnzahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 26 to 35 are the minus pairs. Gutschrift, gutschein and kundenkarte mirror the
            // plus side; auszahlung and bonrabatt have no plus counterpart.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_gutschrift", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengeMinusGutschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_gutschrift", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertMinusGutschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_gutschein", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengeMinusGutschein", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_gutschein", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertMinusGutschein", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_kundenkarte", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengeMinusKundenkarte", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_kundenkarte", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertMinusKundenkarte", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_auszahlung", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengeMinusAuszahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_auszahlung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertMinusAuszahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_bonrabatt", _datenTyp: "int", _default: 0, _tabReferenz: "Umsatz", _datenart: "integer", _listenId: "KassMengeMinusBonrabatt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_bonrabatt", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassWertMinusBonrabatt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Key 36 has an _s_ column with no _m_ partner. The Barumsatz and Bareinlage blocks
            // also end with an unpaired _s_ total of the same shape.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_gesamtumsatz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Umsatz", _datenart: "decimal_2", _listenId: "KassGesamtumsatz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Umsatz
            #region Barumsatz
            // Barumsatz block, keys 37 to 59: eleven m/s pairs, followed by the unpaired
            // kasb_s_barumsatz at key 59.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_kartengutschrift", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengePlusKartengutschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_kartengutschrift", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertPlusKartengutschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_belegzahlung", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengePlusBelegzahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_belegzahlung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertPlusBelegzahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 41 to 50 are the named minus pairs: kartenzahlungen, belegzahlung, lastschrift,
            // scheck and ueberweisung, in that order.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_kartenzahlungen", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusKartenzahlungen", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_kartenzahlungen", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusKartenzahlungen", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_belegzahlung", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusBelegzahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_belegzahlung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusBelegzahlung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_lastschrift", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusLastschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_lastschrift", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusLastschrift", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_scheck", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusScheck", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_scheck", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusScheck", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_ueberweisung", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusUeberweisung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_ueberweisung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusUeberweisung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // The four frei pairs take keys 51 to 58. They follow the named pairs' layout, and
            // only the digit suffix differs in the column name and list id.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_frei1", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusFrei1", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_frei1", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusFrei1", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_frei2", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusFrei2", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_frei2", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusFrei2", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_frei3", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusFrei3", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_frei3", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusFrei3", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_frei4", _datenTyp: "int", _default: 0, _tabReferenz: "Barumsatz", _datenart: "integer", _listenId: "KassMengeMinusFrei4", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_frei4", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertMinusFrei4", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Key 59, the last entry with _tabReferenz Barumsatz.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_barumsatz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Barumsatz", _datenart: "decimal_2", _listenId: "KassWertBarumsatz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Barumsatz
            #region Bareinlage
            // Bareinlage block, keys 60 to 78. It opens with the unpaired startgeld column at key
            // 60, holds another unpaired _s_ column, bargeldbestand, at key 71, and ends with
            // neues_startgeld at key 78.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_startgeld", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertPlusStartgeld", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_einlage", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengePlusEinlage", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_einlage", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertPlusEinlage", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_entnahme", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengeMinusEntnahme", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_entnahme", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertMinusEntnahme", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_ausgabekonto", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengeMinusAusgabekonto", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_ausgabekonto", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertMinusAusgabekonto", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 67 to 70 are the plus and minus differenz pairs, each an _m_ count followed by
            // its _s_ value.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_differenz", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengePlusDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_differenz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertPlusDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_differenz", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengeMinusDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_differenz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertMinusDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_bargeldbestand", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertBargeldbestand", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 72 to 75 are the kassendifferenz pairs and keys 76 and 77 the abschlussentnahme
            // pair, so key 78 below is the block's final entry.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_plus_kassendifferenz", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengePlusKassenDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_plus_kassendifferenz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertPlusKassenDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_kassendifferenz", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengeMinusKassenDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_kassendifferenz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertMinusKassenDifferenz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_abschlussentnahme", _datenTyp: "int", _default: 0, _tabReferenz: "Bareinlage", _datenart: "integer", _listenId: "KassMengeMinusAbschlussentnahme", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_abschlussentnahme", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertMinusAbschlussentnahme", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_neues_startgeld", _datenTyp: "decimal", _default: 0, _tabReferenz: "Bareinlage", _datenart: "decimal_2", _listenId: "KassWertNeuesStartgeld", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Bareinlage
            #region Informationen
            // Informationen block, keys 79 to 108. It is the largest kasb group, and all of its
            // entries default to 0.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_anzahl_bons", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeAnzahlBons", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Key 80 pairs datenTyp int with datenart decimal_2. This shows that the two fields
            // are set separately per entry, and one cannot be derived from the other.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_artikel_pro_bon", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassMengeArtikelProBon", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 81 and 82 are _d_ columns. Both are decimal and neither has an _m_ partner.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_d_vk_pro_bon", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertDVkProBon", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_d_vk_pro_artikel", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertDVkProArtikel", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 83 to 90 are the storno, artikelstorno and zahlungstorno pairs, followed by the
            // rabatt pair.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_storno", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_storno", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_artikelstorno", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeArtikelStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_artikelstorno", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertArtikelStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_zahlungstorno", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeZahlungsStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_zahlungstorno", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertZahlungsStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_rabatt", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeRabatt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_rabatt", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertRabatt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 91 and 92 hold the bonrabatt columns of this block. They are separate columns
            // from kasb_m_minus_bonrabatt and kasb_s_minus_bonrabatt at keys 34 and 35.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_bonrabatt", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeBonRabattt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_bonrabatt", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertBonRabatt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_posrabatt", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengePosRabattt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_posrabatt", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertPosRabatt", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_auswahl", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeAuswahl", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_auswahl", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertAuswahl", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_auswahlverkauf", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeAuswahlverkauf", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_auswahlverkauf", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertAuswahlverkauf", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_auswahlruecknahme", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeAuswahlRuecknahme", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_auswahlruecknahme", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertAuswahlRuecknahme", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            // Keys 99 to 108 are the retoure, lagerretoure and reservierung pairs, ending the
            // Informationen block at key 108.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_retoure_mit_ersatz", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeRetoureMitErsatz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_retoure_mit_ersatz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertRetoureMitErsatz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_retoure_ohne_ersatz", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeRetoureOhneErsatz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_retoure_ohne_ersatz", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertRetoureOhneErsatz", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_lagerretoure", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeLagerRetoure", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_lagerretoure", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertLagerRetoure", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_reservierung", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeReservierung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_reservierung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertReservierung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Informationen
            #region Steuer
            // Steuer block, keys 109 to 111. It has three decimal columns with no _m_ partners.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_ust_zu_zahlen", _datenTyp: "decimal", _default: 0, _tabReferenz: "Steuer", _datenart: "decimal_2", _listenId: "KassWertUstZuZahlen", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_ust_anrechenbar", _datenTyp: "decimal", _default: 0, _tabReferenz: "Steuer", _datenart: "decimal_2", _listenId: "KassWertUstAnrechenbar", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_ust_saldo", _datenTyp: "decimal", _default: 0, _tabReferenz: "Steuer", _datenart: "decimal_2", _listenId: "KassWertUstSaldo", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Steuer
            #region KALV
            #region Verkauf
            // The kalv part starts at key 112 and spans 44 entries up to key 155. It consists of
            // four groups, each one summary entry with _tabReferenz Details followed by ten
            // numbered entries. This summary entry uses the plain kalv_menge column.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_menge", _datenTyp: "int", _default: 0, _tabReferenz: "Details", _datenart: "int", _listenId: "VerkaufArtikelWGMenge", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // i runs from 0 to 9 and each pass appends one entry, so this loop fills keys 113 to
            // 122. i only names the column and list id; key and id still come from index. Changing
            // the loop bound would shift every later key, including the kasb entries at the very
            // end.
            for (int i = 0; i < 10; i++)
            {
                // Appending the digit gives column names kalv_verkauf_menge_wg0 through
                // kalv_verkauf_menge_wg9. The list id is the VerkaufArtikelWGMengeNummer resource
                // template formatted with i. The forty loop entries are the only ones passed
                // _negativ: true, and all of them are also _initial.
                Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_verkauf_menge_wg" + i, _datenTyp: "int", _default: 0, _tabReferenz: "KalvVerkaufMenge", _datenart: "int", _listenId: string.Format(StaticsResourcen.Resourcen["VerkaufArtikelWGMengeNummer"], i), _initial: true, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: true));
            }
            // Key 123 is the summary entry for the amount group, on the plain kalv_betrag column
            // with datenart decimal_2.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_betrag", _datenTyp: "decimal", _default: 0, _tabReferenz: "Details", _datenart: "decimal_2", _listenId: "VerkaufArtikelWGBetrag", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // This loop fills keys 124 to 133, with i again used only to build names.
            for (int i = 0; i < 10; i++)
            {
                // Builds columns kalv_verkauf_betrag_wg0 to kalv_verkauf_betrag_wg9 under
                // _tabReferenz KalvVerkaufBetrag. Their list ids come from the
                // VerkaufArtikelWGBetragNummer template formatted with i.
                Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_verkauf_betrag_wg" + i, _datenTyp: "decimal", _default: 0, _tabReferenz: "KalvVerkaufBetrag", _datenart: "decimal_2", _listenId: string.Format(StaticsResourcen.Resourcen["VerkaufArtikelWGBetragNummer"], i), _initial: true, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: true));
            }
            #endregion
            #region Rücknahme
            // Key 134 uses the same kalv_menge column as key 112 and differs from it in list id.
            // So neither _tabelle nor _tabellenspalte identifies an entry uniquely; the key does.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_menge", _datenTyp: "int", _default: 0, _tabReferenz: "Details", _datenart: "int", _listenId: "RuecknahmeArtikelWGMenge", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // This loop fills keys 135 to 144.
            for (int i = 0; i < 10; i++)
            {
                // Columns kalv_ruecknahme_menge_wg0 to kalv_ruecknahme_menge_wg9, grouped under
                // KalvRuecknahmeMenge, with list ids formatted from the
                // RuecknahmeArtikelWGMengeNummer template.
                Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_ruecknahme_menge_wg" + i, _datenTyp: "int", _default: 0, _tabReferenz: "KalvRuecknahmeMenge", _datenart: "int", _listenId: string.Format(StaticsResourcen.Resourcen["RuecknahmeArtikelWGMengeNummer"], i), _initial: true, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: true));
            }
            // Key 145 reuses the kalv_betrag column already described at key 123, with its own
            // list id.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_betrag", _datenTyp: "decimal", _default: 0, _tabReferenz: "Details", _datenart: "decimal_2", _listenId: "RuecknahmeArtikelWGBetrag", _initial: false, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: false));
            // The last loop, filling keys 146 to 155. After it the counter stands at 156.
            for (int i = 0; i < 10; i++)
            {
                // Columns kalv_ruecknahme_betrag_wg0 to kalv_ruecknahme_betrag_wg9 under
                // KalvRuecknahmeBetrag, with list ids from the RuecknahmeArtikelWGBetragNummer
                // template.
                Add(index, new ListenDefinition(id: index++, _tabelle: "kalv", _tabellenspalte: "kalv_ruecknahme_betrag_wg" + i, _datenTyp: "decimal", _default: 0, _tabReferenz: "KalvRuecknahmeBetrag", _datenart: "decimal_2", _listenId: string.Format(StaticsResourcen.Resourcen["RuecknahmeArtikelWGBetragNummer"], i), _initial: true, _film: string.Empty, _notNull: false, _formatierung: "", _negativ: true));
            }
            #endregion

            #endregion
            // The catalog returns to kasb after the kalv loops, at key 156. This is the only entry
            // with datenart byte, and the third one flagged both _initial and _notNull.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_kasse", _datenTyp: "int", _default: null, _tabReferenz: "Kasse", _datenart: "byte", _listenId: "Kasse", _initial: true, _film: string.Empty, _notNull: true, _formatierung: "", _negativ: false));
            // Key 157 is _notNull without being _initial, a combination shared only with keys 161
            // to 164 at the end.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_key_kast", _datenTyp: "int", _default: null, _tabReferenz: "Kasse", _datenart: "integer", _listenId: "Kassenstart", _initial: false, _film: string.Empty, _notNull: true, _formatierung: "", _negativ: false));

            #region Informationen

            // Keys 158 to 160 carry _tabReferenz Informationen even though they sit after the
            // Kasse entries. Grouping follows that field, not where the call appears. Key 160 is a
            // string column with a string.Empty default.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_bonstorno", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "KassMengeBonStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_bonstorno", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "KassWertBonStorno", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_waer", _datenTyp: "string", _default: string.Empty, _tabReferenz: "Informationen", _datenart: "String", _listenId: "Waehrung", _initial: false, _film: "", _notNull: false, _formatierung: "", _negativ: false));
            #endregion Informationen

            #region Bareinlage
            // Keys 161 to 164 close the catalog. The region label above them sets no field: keys
            // 161 and 162 carry _tabReferenz Kasse, and keys 163 and 164 carry Informationen.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_minus_usterstattung", _datenTyp: "int", _default: 0, _tabReferenz: "Kasse", _datenart: "integer", _listenId: "UStErstattungMenge", _initial: false, _film: "", _notNull: true, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_minus_usterstattung", _datenTyp: "decimal", _default: 0, _tabReferenz: "Kasse", _datenart: "decimal_2", _listenId: "UStErstattungSumme", _initial: false, _film: "", _notNull: true, _formatierung: "", _negativ: false));
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_m_rabattgutschein", _datenTyp: "int", _default: 0, _tabReferenz: "Informationen", _datenart: "integer", _listenId: "RabattgutscheinMenge", _initial: false, _film: "", _notNull: true, _formatierung: "", _negativ: false));
            // Key 164 is the last entry. index ends at 165, which equals the number of definitions
            // added.
            Add(index, new ListenDefinition(id: index++, _tabelle: "kasb", _tabellenspalte: "kasb_s_rabattgutschein", _datenTyp: "decimal", _default: 0, _tabReferenz: "Informationen", _datenart: "decimal_2", _listenId: "RabattgutscheinSumme", _initial: false, _film: "", _notNull: true, _formatierung: "", _negativ: false));
            #endregion Bareinlage
        }
    }
}
