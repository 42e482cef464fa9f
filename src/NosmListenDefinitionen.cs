/*
 * Builds a fixed, numbered catalogue of list column definitions for the NOS minimum order and
 * answers one query over it. The constructor fills the dictionary itself with 73 ListenDefinition
 * entries under keys 0 to 72. Each key is also passed to its definition as the first argument.
 * ErmittleFehlendeDefinitionen compares these keys with the ferg_listenreferenz values of a filter
 * result list and returns the definitions flagged ImmerHinzufuegen that the list does not
 * reference yet. The keys come from a running counter, so the order of the Add calls is the
 * numbering those references depend on.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;


namespace GlobaleDefinitionen
{
    /// <summary>
    /// NOS - Mindestbestellung:
    /// Diese Klasse stellt alle Listendefinitionen für die NOS-Mindestbestellung bereit.
    /// Die Definitionen werden durch die Funktion "_ErstelleDefinitionen" angelegt.
    /// </summary>
    public class NosmListenDefinitionen : Dictionary<int, ListenDefinition>
    {
        #region Konstruktoren

        /// <summary>
        /// Every instance builds its complete set during construction, so a new object is never
        /// empty and callers need no separate initialisation call.
        /// </summary>
        public NosmListenDefinitionen()
        {
            _ErstelleDefinitionen();
        }

        #endregion

        #region oeffentliche Methoden

        /// <summary>
        /// Returns a new dictionary holding the definitions whose ImmerHinzufuegen is true and
        /// whose key appears as ferg_listenreferenz in no element of the list. The ListenDefinition
        /// objects are shared with this instance, but adding or removing entries in the result
        /// leaves this dictionary unchanged.
        /// </summary>
        public Dictionary<int, ListenDefinition> ErmittleFehlendeDefinitionen(ObservableCollection<Ferg> filterErgebnisListe)
        {
           
            // The null test is needed because the All call in the second branch would throw on a
            // null source. An empty list would give the same result in either branch, since All on
            // an empty sequence is true, so Any only shortcuts that case.
            if (filterErgebnisListe == null || !filterErgebnisListe.Any())
            {
                // With no filter results, every flagged definition counts as missing.
                return this.Where(ds => ds.Value.ImmerHinzufuegen).ToDictionary(e => e.Key, e => e.Value);
            }
            else
            {
                // For example, if the flagged keys were 0, 4 and 28 and the list held references 4
                // and 9, the result would contain keys 0 and 28; reference 9 has no effect because
                // it only removes matches. The whole list is scanned once per flagged entry.
                return
                   this.Where(ds => ds.Value.ImmerHinzufuegen && filterErgebnisListe.All(f => f.ferg_listenreferenz != ds.Key))
                       .ToDictionary(e=> e.Key, e=> e.Value);
            }
          
        }

        #endregion

        #region private Methoden

        private void _ErstelleDefinitionen()
        {
            // The key and the constructor's first argument always get the same value because C#
            // evaluates arguments left to right: k is read as the key before k++ reads it again
            // and increments it. The first Add therefore uses 0 twice and leaves k at 1. The short
            // value widens implicitly to the int key.
            short k = 0;
            // 1 KeyAgru

            Add(k, new ListenDefinition(k++, "abes", "abes_key_agru", "int", 0, "Artikel", "integer", "KeyAgru", true, string.Empty, true));
            // The numbers in the trailing comments are one higher than the actual key: this entry,
            // marked 2, has key 1, and the one marked 62 further down has key 61. Inserting or
            // removing an Add shifts every later key and so changes which definition an existing
            // ferg_listenreferenz value points to. Dictionary.Add throws on a duplicate key, but
            // the counter never repeats.
            Add(k, new ListenDefinition(k++, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel", "ArtikelBild", "Bildname", false, string.Empty, false)); // 2
            Add(k, new ListenDefinition(k++, "agru", "agru_anr", "string", string.Empty, "Artikel", "string", "Artikelnummer", false, "FormatierteArtikelNr", true)); // 3
            // Keys 3 and 4 both read from alias h, one for the short name and one for the key
            // column. Each gives its SQL alias again as the tenth argument.
            Add(k, new ListenDefinition(k++, "lief h", "h.lief_kurz AS HerstellerKurz", "string", string.Empty, "Artikel", "string", "Hersteller", false, "HerstellerKurz", true)); // 4 Hersteller
            Add(k, new ListenDefinition(k++, "lief h", "h.lief_key_lief AS HerstellerKeyLief", "int", string.Empty, "Artikel", "integer", "Hersteller", true, "HerstellerKeyLief", true));
            Add(k, new ListenDefinition(k++, "aaus", "aaus_lianr", "string", string.Empty, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, true)); // 6
            // Keys 6 and 7 follow the same pattern for alias l.
            Add(k, new ListenDefinition(k++, "lief l", "l.lief_kurz AS LieferantKurz", "string", string.Empty, "Artikel", "string", "Lieferant", false, "LieferantKurz", false)); //7 Lieferant
            Add(k, new ListenDefinition(k++, "lief l", "l.lief_key_lief AS LieferantKeyLief", "int", string.Empty, "Artikel", "integer", "Lieferant", true, "LieferantKeyLief", true));
            Add(k, new ListenDefinition(k++, "aaus", "aaus_OrderNr", "string", false, "Artikel", "string", "Lieferantenartikelnr", false, string.Empty, false)); // 9 Lieferantartikelnummer
            Add(k, new ListenDefinition(k++, "agru", "agru_libez", "string", string.Empty, "Artikel", "string", "Modell", false, string.Empty, false)); // 10 Modell
            Add(k, new ListenDefinition(k++, "aaus", "aaus_weite", "string", string.Empty, "Artikel", "string", "Weite#", false, string.Empty, false)); // 11 Weite Nummer
            Add(k, new ListenDefinition(k++, "weit", "weit_bez", "string", string.Empty, "Artikel", "string", "WeiteBez", false, string.Empty, false)); // 12 Weite Text
            Add(k, new ListenDefinition(k++, "agru", "agru_fedas", "string", string.Empty, "Artikel", "string", "Fedas", false, string.Empty, false)); // 13 Normierung
            Add(k, new ListenDefinition(k++, "aaus", "aaus_farbe", "string", string.Empty, "Artikel", "string", "Farbe#", false, string.Empty, false)); //14 Farbe# Nummer
            Add(k, new ListenDefinition(k++, "farb", "farb_bez", "string", string.Empty, "Artikel", "string", "FarbeBez", false, string.Empty, false)); // 15 Farbe Text
            Add(k, new ListenDefinition(k++, "aaus", "aaus_matr", "string", string.Empty, "Artikel", "string", "Material#", false, string.Empty, false)); // 16  Material Nummer
            Add(k, new ListenDefinition(k++, "matr", "matr_bez", "string", string.Empty, "Artikel", "string", "MaterialBez", false, string.Empty, false)); // 17 Material Text
            Add(k, new ListenDefinition(k++, "attr", "attr_vedes_lieferantenanr", "string", string.Empty, "Artikel", "string", "VedesLieferantenAnr", false, string.Empty, false)); // 18  VEDES-Lieferantenartikelnummer

            // Keys 18 and 19 both carry "Filiale" as the eighth argument: one is the decimal
            // fili_fili column, the other the string fili_kurz.
            Add(k, new ListenDefinition(k++, "fili", "fili_fili", "decimal", 0, "Preise", string.Empty, "Filiale", false, string.Empty, true)); //19
            Add(k, new ListenDefinition(k++, "fili", "fili_kurz", "string", string.Empty, "Preise", "string", "Filiale", false, string.Empty, true)); // 20
                        
            Add(k, new ListenDefinition(k++, "arek", "arek_brutto", "decimal",0, "Preise", "decimal_2", "EkBrutto", false, string.Empty, true)); // 21
            // Reads the same column as key 20 but under the alias EKBruttoAuszAst, which is
            // repeated in the tenth argument. The two entries therefore yield differently named
            // result columns.
            Add(k, new ListenDefinition(k++, "arek", "arek_brutto AS EKBruttoAuszAst", "decimal", 0, "Preise", "decimal_2", "EKBruttozAst", false, "EKBruttoAuszAst", true)); // 22
            Add(k, new ListenDefinition(k++, "arek", "arek_netto", "decimal",0, "Preise", "decimal_2", "EkNetto", false, string.Empty, true)); // 23
            // The SQL CASE returns 0.00 when arek_brutto is 0, which avoids a division by zero.
            // Otherwise the value is (brutto minus netto plus kosten) divided by brutto times 100,
            // rounded to four decimals. For brutto 100, netto 80 and kosten 5 this gives (100 - 80
            // + 5) / 100 * 100 = 25.
            Add(k, new ListenDefinition(k++, "arek", "CASE arek_brutto WHEN 0 THEN 0.00 ELSE ROUND((arek_brutto - arek_netto + arek_kosten) / arek_brutto * 100, 4) END AS Rabatt", "decimal",0, "Preise", "decimal_2", "RabattProzent", false, "Rabatt", true)); //24  Rabatt
            Add(k, new ListenDefinition(k++, "arvk", "arvk_vk_akt", "decimal", 0, "Preise", "decimal_2", "VkAkt", false, string.Empty, true)); // 25
            Add(k, new ListenDefinition(k++, "arvk", "arvk_vk_soll", "decimal", 0, "Preise", "decimal_2", "Uvp", false, string.Empty, false)); // 26 Uvp

            Add(k, new ListenDefinition(k++, "sais", "sais_saison", "byte",0, "Artikel", "integer", "Saison#", false, string.Empty, false)); // 27 Saison#
            Add(k, new ListenDefinition(k++, "sais", "sais_bez", "string", string.Empty, "Artikel", "string", "SaisonBez", false, string.Empty, false)); // 28 Saison Text
            Add(k, new ListenDefinition(k++, "abes", "abes_min_best", "int", 0, "Kennzahlen", "integer", "Mindestbestand", true, string.Empty, true)); // 29 Mindestbestand
            Add(k, new ListenDefinition(k++, "abes", "abes_max_best", "int", 0, "Kennzahlen", "integer", "MaximaleBestellmenge", true, string.Empty, true)); // 30 Max-Bestellmenge

            Add(k, new ListenDefinition(k++, string.Empty, "B:Offen", "int", 0, "Kennzahlen", "integer_agf", "Offen", false, "Offen", false)); // 31 Offene Bestellungen
            Add(k, new ListenDefinition(k++, string.Empty, "B:Gesamtdispo", "int", 0, "Kennzahlen", "integer_agf", "Gesamtdispo", false, "Gesamtdispo", false)); // 32 Gesamtdispo
            // The column abes_m_bestand is defined again under key 57 with different arguments, so
            // the same column has two separate definitions.
            Add(k, new ListenDefinition(k++, "abes", "abes_m_bestand", "int", 0, "Kennzahlen", "integer_agf", "B", false, string.Empty, false)); // 33 Filalibestand
            Add(k, new ListenDefinition(k++, string.Empty, "UmsatzAj", "int", 0, "Kennzahlen", "integer_agf", "Umsatz_Kurz", false, string.Empty, false)); // 34 UmsatzAj
            Add(k, new ListenDefinition(k++, string.Empty, "UmsatzVj", "int", 0, "Kennzahlen", "integer_agf", "U_VJ", false, string.Empty, false)); // 35 UmsatzVj

            Add(k, new ListenDefinition(k++, string.Empty, "UmsatzVVj", "int", 0, "Kennzahlen", "integer_agf", "U_VVJ", false, string.Empty, false)); // 36 UmsatzVVj
            Add(k, new ListenDefinition(k++, string.Empty, "B:VorschlagMenge", "int", 0, "Kennzahlen", "integer_agf", "Vorschlag", false, "VorschlagMenge", true)); //37 VorschlagMenge
            Add(k, new ListenDefinition(k++, string.Empty, "B:VorschlagEkNetto", "decimal", 0, "Kennzahlen", "decimal_2_agf", "Vorschlag_Ek_Netto", false, "VorschlagEkNetto", false)); // 38 VorschlagEkNetto
            Add(k, new ListenDefinition(k++, string.Empty, "B:VorschlagVkAktBrutto", "decimal", 0, "Kennzahlen", "decimal_2_agf", "Vorschlag_Vk_Akt_Brutto", false, "VorschlagVkAktBrutto", false)); // 39 VorschlagVkAktBrutto
            // ISNULL replaces a missing minimum quantity with 0, so the aliased MBM column is
            // never NULL.
            Add(k, new ListenDefinition(k++, "ambm", "ISNULL(ambm_mindest_menge, 0) AS MBM", "int", 0, "Kennzahlen", "integer_agf", "mbm", false, "MBM", false)); // 40

            // Like key 39, a missing value becomes 0 under its own alias, here as a decimal from
            // alias h.
            Add(k, new ListenDefinition(k++, "lief h", "ISNULL(h.lief_mbw, 0) AS MBW", "decimal",0, "Kennzahlen", "decimal_2_agf", "mbw", false, "MBW", false)); // 41 Mindestbestellwert
            Add(k, new ListenDefinition(k++, "agru", "agru_edi_artikel", "bool", false, "Artikel", "boolImage", "EDI_Artikel", false, string.Empty, false)); // 42  EDI-Artikel
            Add(k, new ListenDefinition(k++, "kond", "kond_bez", "string", false, "Artikel", "string", "Konditionengruppe", false, string.Empty, false)); // 43 Konditionengruppe
            Add(k, new ListenDefinition(k++, "stkz", "stkz_bez", "string", false, "Artikel", "string", "Sortimentskennzeichen", false, string.Empty, false)); // 44 Sortimentskennzeichen

            // Keys 44 to 49 cover the six packaging units. Each turns NULL into 0 and keeps the
            // column's own name as alias and as the tenth argument.
            Add(k, new ListenDefinition(k++, "agru", "ISNULL(agru_vpe1, 0) AS agru_vpe1", "decimal", 0, "Artikel", "decimal_0", "Verpackungseinheit1", false, "agru_vpe1", true)); // 45 Std.VE#1
            Add(k, new ListenDefinition(k++, "agru", "ISNULL(agru_vpe2, 0) AS agru_vpe2", "decimal", 0, "Artikel", "decimal_0", "Verpackungseinheit2", false, "agru_vpe2", true)); // 46 std.VE#2
            Add(k, new ListenDefinition(k++, "agru", "ISNULL(agru_vpe3, 0) AS agru_vpe3", "decimal", 0, "Artikel", "decimal_0", "Verpackungseinheit3", false, "agru_vpe3", true)); // 47 std.VE#3
            Add(k, new ListenDefinition(k++, "agru", "ISNULL(agru_vpe4, 0) AS agru_vpe4", "decimal", 0, "Artikel", "decimal_0", "Verpackungseinheit4", false, "agru_vpe4", true)); // 48  Std.VE#4
            Add(k, new ListenDefinition(k++, "agru", "ISNULL(agru_vpe5, 0) AS agru_vpe5", "decimal", 0, "Artikel", "decimal_0", "Verpackungseinheit5", false, "agru_vpe5", true)); // 49 std.VE#5
            Add(k, new ListenDefinition(k++, "agru", "ISNULL(agru_vpe6, 0) AS agru_vpe6", "decimal", 0, "Artikel", "decimal_0", "Verpackungseinheit6", false, "agru_vpe6", true)); // 50 std.VE#6

            Add(k, new ListenDefinition(k++, string.Empty, "LetzterVerkauf", "string", false, "Artikel", "datum_string", "LetzterVerkauf", false, string.Empty, false)); // 51  Lezter Verkauf
            Add(k, new ListenDefinition(k++, string.Empty, "NaechsterLiefertermin", "string", false, "Artikel", "datum_string", "NaechsterLiefertermin", false, string.Empty, false)); // 52 Naechster Liefertermin
            // ISNULL takes the value from alias z and falls back to alias b only when z yields
            // NULL. Keys 52 and 53 apply this to the short name and the key column respectively.
            Add(k, new ListenDefinition(k++, "lief b", "ISNULL(z.lief_kurz, b.lief_kurz) AS BevorzugterLieferantKurz", "string", string.Empty, "Artikel", "string", "BevorzugterLieferant", false, "BevorzugterLieferantKurz", false)); // 53 Bevorzugter Lieferant
            Add(k, new ListenDefinition(k++, "lief b", "ISNULL(z.lief_key_lief, b.lief_key_lief) AS BevorzugterLieferantKeyLief", "int", string.Empty, "Artikel", "integer", "BevorzugterLieferant", true, "BevorzugterLieferantKeyLief", true));
            // Key 54 passes false as its fifth argument, like the other bool entries.
            Add(k, new ListenDefinition(k++, "aaus", "aaus_NOS_Aktiv", "bool", false, "Artikel", "boolImage", "NOSaktiv", false, string.Empty, false)); // 55 NOS-aktiv

            // Mindestbestellmenge
            Add(k, new ListenDefinition(k++, string.Empty, "B:MinBestellmenge", "int", 0, "Kennzahlen", "integer", "Mindestbestand", false, "MinBestellmenge", false)); // 56 MindestbestellungMenge
            // max. Bestellmenge
            Add(k, new ListenDefinition(k++, string.Empty, "B:MaxBestellmenge", "int", 0, "Kennzahlen", "integer", "MaximaleBestellmenge", false, "MaxBestellmenge", false)); // 57
            
            // 58 Bestand
            Add(k, new ListenDefinition(k++, "abes", "abes_m_bestand", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));
            // Together with the abes_m_bestand entry just before it, keys 57 to 60 read four abes
            // quantity columns. All four pass true in both boolean positions.
            Add(k, new ListenDefinition(k++, "abes", "abes_m_dispo", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "abes", "abes_m_eingang", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "abes", "abes_m_bestellt", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));

            // Key 61; ISNULL turns a missing flag into 0.
            Add(k, new ListenDefinition(k++, "nosm", "ISNULL(nosm_vpe_aufrunden, 0) AS nosm_vpe_aufrunden", "bool", false, "Kennzahlen", "boolImage", "Kennzahlen", true, string.Empty, true));//62
            // Key 62; a missing day count becomes 0.
            Add(k, new ListenDefinition(k++, "nosm", "ISNULL(nosm_bestand_tage_bis_lieferung, 0) AS nosm_bestand_tage_bis_lieferung", "integer", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));//63

            // Keys 63 to 66 read the abes key and reference columns, with the same true flags as
            // keys 57 to 60.
            Add(k, new ListenDefinition(k++, "abes", "abes_key_fili", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "abes", "abes_pos_ref", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "abes", "abes_key_aaus", "byte", 0, "Kennzahlen", "byte", "Kennzahlen", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "abes", "abes_mandant", "byte", 0, "Kennzahlen", "byte", "Kennzahlen", true, string.Empty, true));

            // Key 67 has no table alias in its second argument, like the other expression-only
            // entries above.
            Add(k, new ListenDefinition(k++, string.Empty, "Dispos", "int", 0, "Kennzahlen", "integer", "Kennzahlen", true, string.Empty, true));

            // Keys 68 to 71 read further arek price fields with both boolean positions true.
            Add(k, new ListenDefinition(k++, "arek", "arek_ek_lief", "decimal", 0, "Preise", "decimal_2", "EkLief", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "arek", "arek_kurs", "decimal", 0, "Preise", "decimal_2", "EkKurs", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "arek", "arek_kosten", "decimal", 0, "Preise", "decimal_2", "EkKosten", true, string.Empty, true));
            Add(k, new ListenDefinition(k++, "arek", "arek_ek_waer", "string", false, "Preise", "string", "EkWaehrung", true, string.Empty, true));

            // The last entry has key 72. Appending a new Add after it gives key 73 and is the only
            // way to extend the set without renumbering existing keys.
            Add(k, new ListenDefinition(k++, "attr", "attr_ek_abwicklung", "string", false, "Artikel", "string", "EkAbwicklung", false, string.Empty, false));
        }

        #endregion
    }
}
