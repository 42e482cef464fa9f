/*
 * Holds the complete set of filter definitions for one query as a list of IFilterobjekt entries.
 * Create fills the list in a fixed order, grouped by register (article, quantities/prices/key
 * figures, characteristics and Fedas). It gives each entry a localized label from
 * StaticsResourcen.Resourcen and, where set, the table field its criteria target. HatWerte then
 * asks the entries one by one whether any of them carries a user-entered value, so callers can
 * tell an empty filter from a real one.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
   /// <summary>
   /// Liste an abgefragten Filterbedingungen; sortiert nach dem abgefragten Filter
   /// </summary>
   [CollectionDataContract]
   public class Filterobjekte : List<IFilterobjekt>
   {
      /// <summary>
      /// Pr¸ft, ob im Filter auch Werte abgefragt werden (gibt false wenn alle Filterobjekte keine Filterbedingungen haben)
      /// </summary>
      public bool HatWerte
      {
         // Returns false for an empty list and stops scanning at the first entry whose own
         // HatWerte is true; for the entry types in this document that check rebuilds the entry's
         // criteria list on every call.
         get
         {
            bool hatWert = false;
            foreach (IFilterobjekt filterobjekt in this)
            {
               if (filterobjekt.HatWerte)
               {
                  hatWert = true;
                  break;
               }
            }
            return hatWert;
         }
      }

      /// <summary>
      /// Legt die Filterobjekte mit den Bedingungen fest
      /// </summary>
      public void Create()
      {

         // Create only appends, so the list order here is the order in which entries are later
         // enumerated, and a second call adds a second full set. A VonBis entry yields a ">="
         // criterion from Von and a "<=" criterion from Bis, both on bkor_anr.
         Add(new VonBis() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["Artikelnummer"], Tabellenfeld = "bkor_anr" });
         // WildcardText yields one Like criterion on this field and counts as set only when its
         // Text is non-empty.
         Add(new WildcardText() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["Modell"], Tabellenfeld = "bkor_limod" });
         Add(new WildcardText() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["Bestellnummer"], Tabellenfeld = "bkor_lianr" });
         // No Tabellenfeld is set, so the criterion this toggle yields carries a null field; it
         // counts as set only while Checked is true.
         Add(new ToggleButton() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["NurFuerNotizenMarkierteArtikel"] });
         // The size combo box gets no table field either; its "=" criterion counts as set once
         // SelectedValue has non-empty text.
         Add(new GroessenComboBox() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["Groessengang"] });
         // GroesseVonBis behaves as VonBis; its field is qualified with the grps prefix instead of
         // naming a bkor column.
         Add(new GroesseVonBis() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["Groesse"], Tabellenfeld = "grps.grps_groesse" });
         Add(new ToggleButton() { Register = RegisterTyp.Artikel, Bezeichnung = StaticsResourcen.Resourcen["AuswertungUeberReferenzgroessen"] });



         // Only this entry of the key-figure group names a column; the VonBis entries that follow
         // leave Tabellenfeld unset, so their criteria carry a null field.
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["EinkaufspreisNetto"], Tabellenfeld = "bkor_ek_netto" });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["VkSollBrutto"] });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Kalkulation"] });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Abverkaufsquote"] });
        Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["OffeneDispos"] });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Einkauf"] });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Umsatz"] });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Bestand"] });
         Add(new VonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Deckungsbeitrag"] });

       

         Add(new DatumVonBis() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["Datum"] });
         // The four toggles are independent entries, so NurReduziert and NurNichtReduziert can
         // both be checked at once.
         Add(new ToggleButton() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["NurArtikelMitBestandUngleich0"] });
         Add(new ToggleButton() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["AktuelleVKPreise"] });
         Add(new ToggleButton() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["NurReduziert"] });
         Add(new ToggleButton() { Register = RegisterTyp.MengePreiseKennzahlen, Bezeichnung = StaticsResourcen.Resourcen["NurNichtReduziert"] });

         // Each characteristic filter pairs the table that holds the characteristic (Tabelle) with
         // the column its SelectIn and SelectNotIn criteria compare against (Tabellenfeld).
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Absatz"], Tabelle = "Absa", Tabellenfeld = "bkor_absatz" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Prospekt"], Tabelle = "Erle", Tabellenfeld = "bkor_erlebnis" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Farbe"], Tabelle = "Farb", Tabellenfeld = "bkor_farbe" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Filiale"], Tabelle = "Fili", Tabellenfeld = "bkor_key_fili" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Besonderheit"], Tabelle = "Form", Tabellenfeld = "bkor_form" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Lieferant"], Tabelle = "Lief", Tabellenfeld = "bkor_key_lief" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Material"], Tabelle = "Matr", Tabellenfeld = "bkor_matr" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Risiko"], Tabelle = "Risi", Tabellenfeld = "bkor_risiko" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Saison"], Tabelle = "Sais", Tabellenfeld = "sais_bez" }); // Abweichend wegen "Bezeichnung"
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Kondition"], Tabelle = "Sohl", Tabellenfeld = "bkor_sohle" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Warengruppe"], Tabelle = "Wgru", Tabellenfeld = "bkor_warengrp" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Weite"], Tabelle = "Weit", Tabellenfeld = "bkor_weite" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Jahreszeit"], Tabelle = "Jzkz", Tabellenfeld = "bkor_jzkz" });
         Add(new Merkmalefilter() { Register = RegisterTyp.Merkmale, Bezeichnung = StaticsResourcen.Resourcen["Handelsmarke"], Tabelle = "Trmk", Tabellenfeld = "bkor_trademark" });

         
         // The Fedas filter is added last and sets only its register, with no label or table
         // field.
         Add(new FedasFilter() {Register = RegisterTyp.Fedas});

      }
   }
}
