/*
 * Builds a fixed catalogue of list column definitions under small integer keys and uses it to turn
 * settings records (Aein) into filter result records (Ferg). The constructor fills the dictionary
 * once. A running short counter hands out keys in call order, and deliberate increments leave
 * gaps. A settings check can shift the later keys by three, and every setting whose key contains
 * mapl_ and whose rest parses as a number adds an entry at 500 plus that number. Afterwards
 * ErstelleFilterErgenisseAus resolves each setting's name to a key through _ErmittleReferenzFuer
 * and wraps it in a Ferg. ErmittleFehlendeDefinitionen reports the ImmerHinzufuegen definitions
 * that a given settings list does not name.
 */
using GlobaleDefinitionen.Einstellungenverwaltung;
using GlobaleDefinitionen.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The keys are the list references that each Ferg.ferg_listenreferenz stores. They are
    /// produced as short values and widened to int on insert. The cast back to short in
    /// _WandlerFuer keeps them intact only while they stay in short range, which holds for the
    /// fixed keys, whose highest is 156.
    /// </summary>
    public class MasListenDefinitionen : Dictionary<int, ListenDefinition>
    {
        /// <summary>
        /// The settings matter only while the dictionary is being built. They decide whether three
        /// extra keys are reserved before attr_export_schuhe24 and which marketplace entries are
        /// added. A null sequence fails at the ToList calls in _ErstelleDefinitionen with
        /// ArgumentNullException.
        /// </summary>
        public MasListenDefinitionen(IEnumerable<Aein> einstellungen)
        {

            _ErstelleDefinitionen(einstellungen);
        }


        /// <summary>
        /// Returns a new dictionary, so callers may change it without touching this catalogue. With
        /// a null or empty list, every ImmerHinzufuegen definition counts as missing. Otherwise a
        /// definition counts as missing only when its Feldname and its BindingName both differ from
        /// every setting's aein_key_aein.
        /// </summary>
        public Dictionary<int, ListenDefinition> ErmittleFehlendeDefinitionen(List<Aein> filterErgebnisListe)
        {
            if (filterErgebnisListe != null && filterErgebnisListe.Any())
            {
                // Matching here is exact and case-sensitive, unlike the upper-cased lookup in
                // _ErmittleReferenzFuer, and Tabelle is not consulted. Example: with a one-setting
                // list, a flagged definition whose Feldname equals that setting's key is left out.
                // A flagged definition named by no setting is returned under its own key.
                var definitionen = this.Where(ds => ds.Value.ImmerHinzufuegen && filterErgebnisListe.All(f => !(f.aein_key_aein == ds.Value.Feldname || f.aein_key_aein == ds.Value.BindingName))).ToDictionary(e => e.Key, e => e.Value);

                return definitionen;
            }
            else
            {
                // With nothing to compare against, the result is simply the flagged subset of the
                // catalogue, keyed as in this dictionary.
                var definitionen = this.Where(ds => ds.Value.ImmerHinzufuegen).ToList().ToDictionary(e => e.Key, e => e.Value);

                return definitionen;
            }




        }


        /// <summary>
        /// The output keeps the input order. Settings whose name resolves to no definition come
        /// back as null from _WandlerFuer and are dropped by the Where filter, so the result can be
        /// shorter than the input. A null list makes Select throw ArgumentNullException.
        /// </summary>
        public List<Ferg> ErstelleFilterErgenisseAus(List<Aein> einstellungen)
        {
            var filterErgebnisse = einstellungen.Select(_WandlerFuer).Where(ferg => ferg != null).ToList();

            return filterErgebnisse;
        }

        /// <summary>
        /// Converts one setting into a Ferg that points at the resolved definition key. Each result
        /// gets the fixed area value Oben and takes its order and visibility from the setting.
        /// Returns null when the name resolves to nothing, and the caller filters that out.
        /// </summary>
        private Ferg _WandlerFuer(Aein aein)
        {
            var referenz = _ErmittleReferenzFuer(aein.aein_key_aein);

            // Zero is a valid key, the first definition added, so the test is >= 0 and only the -1
            // sentinel from _ErmittleReferenzFuer is rejected.
            if (referenz >= 0)
            {
                // Only the key is narrowed to short and stored; the Ferg keeps no reference to the
                // ListenDefinition itself, so later lookups go back through this dictionary.
                return new Ferg
                {
                    ferg_listenreferenz = (short)referenz,
                    ferg_reihenfolge = (short)aein.aein_reihenfolge,
                    ferg_bereich = "Oben",
                    ferg_sichtbar = aein.aein_istSichtbar
                };
            }
            return null;

        }



        /// <summary>
        /// Resolves a name to a dictionary key by trying three properties in turn: Feldname, then
        /// BindingName, then Tabelle. Both sides are upper-cased before each comparison, so case
        /// does not matter. A later pass runs only when the earlier ones found nothing, so a
        /// Feldname match always wins over a BindingName or Tabelle match. Returns -1 when all
        /// three passes fail.
        /// </summary>
        private int _ErmittleReferenzFuer(string name)
        {
            // Null, empty and whitespace names stop here. Without this check, name.ToUpper()
            // inside the lambdas would throw for a null name.
            if (string.IsNullOrWhiteSpace(name))
            {
                return -1;
            }

            // On KeyValuePair, FirstOrDefault returns default(KeyValuePair) when nothing matches,
            // which has Key 0 and Value null. Every definition's Feldname must be non-null here,
            // because ToUpper is called on it.
            var temp = this.FirstOrDefault(d => d.Value.Feldname.ToUpper().Equals(name.ToUpper()));

            // A real hit on key 0 carries a non-null definition. Checking both Key and Value
            // therefore tells it apart from the no-match default, whereas testing Key alone would
            // treat the first definition as not found.
            if (temp.Key == 0 && temp.Value == null)
            {
                temp = this.FirstOrDefault(d => d.Value.BindingName.ToUpper().Equals(name.ToUpper()));
            }

            if (temp.Key == 0 && temp.Value == null)
            {
                // Many definitions share one Tabelle value, for example agru or attr, so a table
                // name resolves to whichever of them the dictionary enumeration reaches first.
                temp = this.FirstOrDefault(d => d.Value.Tabelle.ToUpper().Equals(name.ToUpper()));
            }

            if (temp.Key == 0 && temp.Value == null)
            {
                // The sentinel that _WandlerFuer rejects; every successful lookup returns the key
                // of the matched entry instead.
                return -1;
            }

            return temp.Key;
        }


        /// <summary>
        /// Fills the catalogue in a fixed order. Each definition's key comes from the position of
        /// its Add call plus the explicit increments before it. Inserting, removing or reordering a
        /// line therefore renumbers every definition after it, and a Ferg built earlier would then
        /// point at a different definition.
        /// </summary>
        private void _ErstelleDefinitionen(IEnumerable<Aein> einstellungen)
        {
            // Running key counter. In each Add(schluessel, new ListenDefinition(schluessel++,
            // ...)), C# evaluates arguments left to right, so the dictionary key and the
            // definition's first constructor argument get the same value before the counter
            // advances. Example: the first call stores key 0 and leaves schluessel at 1.
            short schluessel = 0;

            //Artikel
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_key_agru", "int", 0, "Artikel", "integer", "KeyAgru", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_anr", "string", string.Empty, "Artikel", "string", "Artikelnummer", false, "FormatierteArtikelNr", true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_abschlag", "int", 0, "Artikel", "integer", "Abschlag", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_bild_name", "string", string.Empty, "Artikel", "ArtikelBild2", "Bild", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_lagernum", "int", 0, "Artikel", "integer", "Lagernr", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_lianr", "string", string.Empty, "Artikel", "string", "Herstellerartikelnummer", false, string.Empty, false, "", false));
            // This row (key 6) and the next (key 7) form the first of many pairs. In each pair, a
            // ...SucheAnzeigeText row with an empty second argument is followed by a row with a
            // table prefix whose ninth and eleventh arguments are true.
            Add(schluessel, new ListenDefinition(schluessel++, "", "AbsaSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "AbsatzBez", false, "AbsaSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_absa", "string", string.Empty, "Artikel", "string", "KeyAbsatz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "AgesSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Geschlechtsmerkmal", false, "AgesSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_geschlecht", "string", string.Empty, "Artikel", "string", "KeyGeschlecht", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_libez", "string", string.Empty, "Artikel", "string", "Modell", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_memo", "string", string.Empty, "Artikel", "string", "Bemerkung", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "LandIsoSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Ursprungsland", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_valuta", "int", 0, "Artikel", "string", "Valuta", false, string.Empty, false, "", false));

            // nur anzeige über routing
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_bild_id", "int", 0, "Artikel", "integer", "BildId", false, string.Empty, false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_farb_bez", "string", string.Empty, "Artikel", "string", "OrigFarbe", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_matr_bez", "string", string.Empty, "Artikel", "string", "OrigMaterial", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_oss", "byte", 0, "Artikel", "optionboolImage", "TLS", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_vland", "string", string.Empty, "Artikel", "string", "VLand", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_zugabe", "byte", 0, "Artikel", "optionboolImage", "Zugabeartikel", false, string.Empty, false, "", false));

            // The pairs run on from here: this one takes keys 20 and 21, and the pattern continues
            // up to key 74.
            Add(schluessel, new ListenDefinition(schluessel++, "", "BranSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Branche", false, "BranSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_branche", "string", string.Empty, "Artikel", "string", "KeyBranche", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "ErleSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Erlebnis", false, "ErleSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_erlebnis", "string", string.Empty, "Artikel", "string", "KeyErlebnis", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FarbSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Farbe", false, "FarbSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_farbe", "string", string.Empty, "Artikel", "string", "KeyFarbe", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FkatSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Kategorie#", false, "FkatSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_fkat", "string", string.Empty, "Artikel", "string", "KeyKategorie", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FerlSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Erlebnisbereich#", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_ferl", "string", string.Empty, "Artikel", "string", "KeyErlebnisbereich", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FhptSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Hauptgruppe#", false, "FhptSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_fhpt", "string", string.Empty, "Artikel", "string", "KeyHauptgruppe", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FuntSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Untergruppe#", false, "FuntSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_funt", "string", string.Empty, "Artikel", "string", "KeyUntergruppe", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FormSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "FormBez", false, "FormSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_form", "string", string.Empty, "Artikel", "string", "KyeForm", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "FuttSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "FutterBez", false, "FuttSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_futter", "string", string.Empty, "Artikel", "string", "KyeFutter", true, string.Empty, true, "", false));

            // aaus_onlineartikel takes key 38 on its own, so the next pair, starting with
            // LageSucheAnzeigeText, begins on an odd key, 39.
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_onlineartikel", "byte", 0, "Artikel", "optionboolImage", "Onlineartikel", false, string.Empty, false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "LageSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Lagerplatz#", false, "LageSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_lagerplatz", "string", string.Empty, "Artikel", "string", "KeyLagerplatz", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "LiefSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Hersteller", false, "LiefSucheAnzeigeText", true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_key_lief", "int", 0, "Artikel", "integer", "KeyLief", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "MatrSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Material#", false, "MatrSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_matr", "string", string.Empty, "Artikel", "string", "KeyMaterial", true, string.Empty, true, "", false));


            Add(schluessel, new ListenDefinition(schluessel++, "", "RisiSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Risiko#", false, "RisiSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_risiko", "string", string.Empty, "Artikel", "string", "KeyRisiko", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "SaisSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Saison", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_key_saison", "int", 0, "Artikel", "integer", "KeySaison", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "SohlSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "SohleBez", false, "SohlSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_sohle", "string", string.Empty, "Artikel", "string", "KeySohle", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "TrmkSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Handelsmarke#", false, "TrmkSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_trademark", "string", string.Empty, "Artikel", "string", "KeyHandelsmarke", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "WeitSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "WeiteBez", false, "WeitSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_weite", "string", string.Empty, "Artikel", "string", "KeyWeite", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "WgruSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Warengruppe#", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_warengrp", "string", string.Empty, "Artikel", "string", "KeyWarengruppe", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "AnlaSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Anlass", false, "AnlaSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_anla", "int", 0, "Artikel", "integer", "KeyAnlass", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "BreiSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Breite", false, "BreiSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_brei", "int", 0, "Artikel", "integer", "KeyBreite", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "EinlSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "LoseEinlage", false, "EinlSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_einl", "int", 0, "Artikel", "integer", "KeyEinlage", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "HochSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Hoehe", false, "HochSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_hoch", "int", 0, "Artikel", "integer", "KeyHoch", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "OfarSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "OnlineFarbe", false, "OfarSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_ofar", "int", 0, "Artikel", "integer", "KeyOnlineFarbe", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "OkatSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "OnlineKategorie", false, "OkatSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_okat", "int", 0, "Artikel", "integer", "KeyOnlineKategorie", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "OmatSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "OberMaterial", false, "OmatSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_omat", "int", 0, "Artikel", "integer", "KeyOberMaterial", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "TiefSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Tiefe", false, "TiefSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_tief", "int", 0, "Artikel", "integer", "KeyTiefe", true, string.Empty, true, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "", "WassSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "WasserSchutz", false, "WassSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_wass", "int", 0, "Artikel", "integer", "KeyWasserSchutz", true, string.Empty, true, "", false));

            // Last entry of the first block, at key 75; the counter leaves this line at 76.
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_schaufensterartikel", "byte", 0, "Artikel", "optionboolImage", "Schaufensterartikel", false, string.Empty, false, "", false));

            // Thirteen increments with no Add reserve keys 76 through 88, so the next definition,
            // aaus_key_aaus, lands on 89. Adding or dropping one of these lines moves every later
            // key by one.
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;

            // hilfsmodul Artikel
            Add(schluessel, new ListenDefinition(schluessel++, "aaus", "aaus_key_aaus", "byte", 0, "Artikel", "integer", string.Empty, true, string.Empty, true, "", false));



            // Ausnahmen GenericFelder
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "FehlerAnzeigeText", "string", string.Empty, "Artikel", "string", "Fehler", false, "FehlerAnzeigeText", true, "", false));
            // This block continues without gaps from FehlerAnzeigeText at key 90. EkBrutto gets
            // 91, and agru_jzkz closes the block at 100.
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "EkBrutto", "decimal", 0, "Artikel", "decimal_2", "EkBrutto", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "EkNetto", "decimal", 0, "Artikel", "decimal_2", "EkNetto", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "VkSoll", "decimal", 0, "Artikel", "decimal_2", "vksoll", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "VkRedu", "decimal", 0, "Artikel", "decimal_2", "VkRedu", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "VkEmpf", "decimal", 0, "Artikel", "decimal_2", "VkEmpf", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "Dispo", "int", 0, "Artikel", "integer", "Dispo", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "Umsatz", "int", 0, "Artikel", "integer", "Umsatz", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "Bestand", "int", 0, "Artikel", "integer", "Bestand", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_matchcode", "int", 0, "Artikel", "integer", "Identnr", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_jzkz", "byte", 0, "Artikel", "integer", "Identnr", true, string.Empty, true, "", false));


            // runter gezogen SchuhBO
            Add(schluessel, new ListenDefinition(schluessel++, "", "VersSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Verschluss", false, "VersSucheAnzeigeText", false, "", false));
            // Key 102. The counter stands at 103 afterwards, which is where the conditional gap
            // below begins.
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_vers_vers", "string", string.Empty, "Artikel", "string", "KeyVerschluss", true, string.Empty, true, "", false));


            // When any setting names ATTR_ONLINEFILIALE, ATTR_KU13 or ATTR_POS, keys 103 to 105
            // are skipped. attr_export_schuhe24 then gets 106 instead of 103, and every later
            // fixed key moves up by three, the last ending at 156 instead of 153. Keys from here
            // on therefore depend on the settings passed to the constructor.
            if (_IstZusatzmerkmaleInEinstellungen(einstellungen.ToList()))
            {
                schluessel++;
                schluessel++;
                schluessel++;
            }

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_export_schuhe24", "byte", 0, "Artikel", "optionboolImage", "Schuhe24", false, string.Empty, false, "", false));
            // Three more reserved keys. Without the conditional gap they are 104 to 106 and
            // attr_export_shopfair24 gets 107; with it they are 107 to 109 and it gets 110.
            schluessel++;
            schluessel++;
            schluessel++;
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_export_shopfair24", "byte", 0, "Artikel", "optionboolImage", "Shopfair24", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "OnlineRetourenquote", "decimal", 0, "Artikel", "decimal_2", "OnlineRetourenquote", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_wasserdicht", "byte", 0, "Artikel", "optionboolImage", "Wasserdicht", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_wechselfussbett", "byte", 0, "Artikel", "optionboolImage", "Wechselfussbett", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "NaenSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "NachhaltigkeitEnergieKurz", false, "NaenSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_naen", "int", 0, "Artikel", "integer", "NachhaltigkeitEnergieKurz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "NamaSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "NachhaltigkeitMarkeKurz", false, "NamaSucheAnzeigeText", false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_nama", "int", 0, "Artikel", "integer", "NachhaltigkeitMarkeKurz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "NaplSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "NachhaltigkeitProduktionslandKurz", false, "NaplSucheAnzeigeText", false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_napl", "int", 0, "Artikel", "integer", "NachhaltigkeitProduktionslandKurz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "NaprSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "NachhaltigkeitProduktKurz", false, "NaprSucheAnzeigeText", false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_napr", "int", 0, "Artikel", "integer", "NachhaltigkeitProduktKurz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "NaveSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "NachhaltigkeitVerpackungKurz", false, "NaveSucheAnzeigeText", false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_nave", "int", 0, "Artikel", "integer", "NachhaltigkeitVerpackungKurz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "KondSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Konditionengruppe", false, "KondSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_kond", "int", 0, "Artikel", "integer", "Konditionengruppe", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "StkzSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "SortimentskennzeichenKurz", false, "StkzSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_stkz", "int", 0, "Artikel", "integer", "SortimentskennzeichenKurz", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_vedes_lieferantenanr", "string", string.Empty, "Artikel", "string", "VedesLieferantenAnr", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_festpreis", "byte", 0, "Artikel", "optionboolImage", "Festpreis", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_kein_etikett", "byte", 0, "Artikel", "optionboolImage", "KeinEtikett", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_ek_abwicklung", "string", string.Empty, "Artikel", "string", "EkAbwicklung", false, string.Empty, false, "", false));

            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_sortiert", "byte", 0, "Artikel", "optionboolImage", "Sortiert", false, string.Empty, false, "", false));
            // Four reserved keys. Counting without the conditional gap, attr_sortiert is 129, keys
            // 130 to 133 stay empty, and attr_look_of_the_week gets 134.
            schluessel++;
            schluessel++;
            schluessel++;
            schluessel++;
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_look_of_the_week", "byte", 0, "Artikel", "optionboolImage", "Schuhede_LookOfTheWeek", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_werbeartikel", "byte", 0, "Artikel", "optionboolImage", "Werbeartikel", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_grosshandel", "byte", 0, "Artikel", "optionboolImage", "Grosshandel", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_vertriebsstatus", "string", string.Empty, "Artikel", "string", "Vertriebsstatus", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_werbemittel", "string", string.Empty, "Artikel", "string", "Werbemittel", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_lieferzeit", "int", 0, "Artikel", "integer", "Lieferzeit", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_bestand_demo", "int", 0, "Artikel", "integer", "BestandDemo", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, string.Empty, "UmsatzPlus", "int", 0, "Artikel", "integer", "UmsatzPlus", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "ServSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Services", false, "ServSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_serv", "int", 0, "Artikel", "integer", "Services", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "", "LiefBevorzugtSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "BevorzugterLieferant", false, "LiefBevorzugtSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "agru", "agru_key_lief_bevorzugt", "int", 0, "Artikel", "integer", "BevorzugterLieferant", true, string.Empty, true, "", false));
            // Two reserved keys: agru_key_lief_bevorzugt holds 145, keys 146 and 147 stay empty,
            // and VartSucheAnzeigeText gets 148.
            schluessel++;
            schluessel++;
            Add(schluessel, new ListenDefinition(schluessel++, "", "VartSucheAnzeigeText", "string", string.Empty, "Artikel", "string", "Versandkostenarten", false, "VartSucheAnzeigeText", false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_key_vart", "int", 0, "Artikel", "integer", "Versandkostenarten", true, string.Empty, true, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_masse", "string", string.Empty, "Artikel", "string", "Masse", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "lief", "lief_mbw", "decimal", 0, "Artikel", "decimal_2", "mbw", false, string.Empty, false, "", false));
            Add(schluessel, new ListenDefinition(schluessel++, "attr", "attr_ohne_bestand", "byte", 0, "Artikel", "optionboolImage", "ArtikelOhneBestand", false, string.Empty, false, "", false));

            // The last fixed definition uses the counter without advancing it, giving key 153, or
            // 156 with the conditional gap. Nothing reads schluessel after this line, so not
            // incrementing here changes no key.
            Add(schluessel, new ListenDefinition(schluessel, "attr", "attr_kassen_service", "byte", 0, "Artikel", "optionboolImage", "KassenService", false, string.Empty, false, "", false));

            // Marketplace entries come last and take keys from 500 plus a parsed number. They stay
            // clear of the fixed range, which ends at 153 or 156, as long as 500 plus each number
            // lands above it.
            _ErszelleDefinitionenFuerMarkplaetze(einstellungen.ToList());
        }


        /// <summary>
        /// Adds one definition for each setting whose aein_key_aein contains mapl_ and whose
        /// remainder, after Remove("mapl_") and Trim, parses as an int. Settings that match the
        /// filter but fail to parse add nothing and raise no error.
        /// </summary>
        private void _ErszelleDefinitionenFuerMarkplaetze(IEnumerable<Aein> einstellungen)
        {

            // string.Contains is ordinal and case-sensitive, so a key spelled MAPL_3 is not picked
            // up. A setting with a null aein_key_aein throws here.
            var dynamischeKanaeleMarktplaetzesuffix = einstellungen.Where(x => x.aein_key_aein.Contains("mapl_")).ToList();


            foreach (Aein e in dynamischeKanaeleMarktplaetzesuffix)
            {

                var marktplaetzeNummer = e.aein_key_aein.Remove("mapl_").Trim();
                int nummer;


                // int.TryParse returns false for empty or non-numeric text, and that setting is
                // then skipped.
                if (int.TryParse(marktplaetzeNummer, out nummer))
                {
                    // Example: a setting whose remainder trims to 7 yields key 507. If two
                    // settings parse to the same number, such as 7 and 07, the second Add throws
                    // ArgumentException because the key already exists.
                    var key = (short)(500 + nummer);
                    // The field name comes from the setting's own key and the value passed in the
                    // BindingName-like position comes from aein_attribut. These marketplace
                    // entries are the only definitions built with a final argument of true; every
                    // fixed row passes false.
                    Add(key, new ListenDefinition(key, "", e.aein_key_aein, "byte", 0, "Artikel", "optionboolImage", e.aein_attribut, false, "", false, "", true));

                }

            }
        }





        /// <summary>
        /// True when any setting's key equals ATTR_ONLINEFILIALE, ATTR_KU13 or ATTR_POS, regardless
        /// of case. An empty sequence gives false, and a setting with a null key throws from
        /// ToUpper. The result decides whether the three-key gap before attr_export_schuhe24 is
        /// inserted.
        /// </summary>
        private bool _IstZusatzmerkmaleInEinstellungen(IEnumerable<Aein> einstellungen)
        {
            return einstellungen.Any(e => e.aein_key_aein.ToUpper().Equals("ATTR_ONLINEFILIALE") || e.aein_key_aein.ToUpper().Equals("ATTR_KU13") || e.aein_key_aein.ToUpper().Equals("ATTR_POS"));
        }
    }
}
