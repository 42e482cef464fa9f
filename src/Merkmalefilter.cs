/*
 * Filters on characteristics by holding two lists of keys, one to include and one to exclude. Each
 * read of Werte rebuilds exactly two criteria on Tabellenfeld: a SelectIn criterion built from the
 * included keys and a SelectNotIn criterion from the excluded keys, each joined into one
 * comma-separated string. HatWerte reads Werte and reports whether either string is non-empty, so
 * empty lists leave the filter inactive.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

#endregion

namespace GlobaleDefinitionen
{
   /// <summary>
   /// Enth‰lt den Filter f¸r die Merkmalefilterkriterien. (Absa, Sais etc.) <see cref="Merkmalefilter"/>
   /// </summary>
   [DataContract]
   public class Merkmalefilter : Filterobjekt, IFilterobjektMerkmalefilter, IFilterobjekt
   {
      /// <summary>
      /// Backing fields; the two key lists are created on first read, and _Werte is replaced by
      /// each read of Werte.
      /// </summary>
      private List<string> _InkludierteDaten;
      private List<string> _ExkludierteDaten;
      private List<Filterkriterium> _Werte;
      /// <summary>
      /// Wert der Merkmaltabelle des Filters
      /// </summary>
      [DataMember]
      public string Tabelle { get; set; }

      /// <summary>
      /// Die gefilterten inkludierten Merkmale (Einschlussfilter)
      /// </summary>
      [DataMember]
      public List<string> InkludierteDaten
      {
         get
         {
            // Creates the list lazily, so callers can add keys directly; a null assigned through
            // the setter is replaced by a new empty list on the next read.
            if (_InkludierteDaten == null)
            {
               _InkludierteDaten = new List<string>();
            }

            return _InkludierteDaten;
         }
         set
         {
            _InkludierteDaten = value;
         }
      }

      /// <summary>
      /// Die gefilterten exkludierten Merkmale (Ausschlussfilter)
      /// </summary>
      [DataMember]
      public List<string> ExkludierteDaten
      {
         get
         {
            if (_ExkludierteDaten == null)
            {
               _ExkludierteDaten = new List<string>();
            }

            return _ExkludierteDaten;
         }
         set
         {
            _ExkludierteDaten = value;
         }
      }

      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" (Feld, Operator, Wert...)
      /// <returns>Filterkriterium</returns>
      /// </summary>
      public List<Filterkriterium> Werte
      {
         get
         {
            _ErstelleFilterkriterien();
            return _Werte;
         }
      }

      #region Hilfsmethoden

      private void _ErstelleFilterkriterien()
      {
         // Both criteria are always added, even when a list is empty, so Werte always has two
         // entries and its Wert may be an empty string.
         _Werte = new List<Filterkriterium>();
         string filterwert = _ErmittleFilterwert(this.InkludierteDaten);
        
            _ErweitereKriterienUm((filterwert), Filtertyp.Numerisch, Operator.SelectIn);
         filterwert = _ErmittleFilterwert(this.ExkludierteDaten);
        
         _ErweitereKriterienUm((filterwert), Filtertyp.Numerisch, Operator.SelectNotIn);

      }

      private void _ErweitereKriterienUm(string wert, Filtertyp filtertyp, string op)
      {
         _Werte.Add(new Filterkriterium()
         {
            Wert = wert,
            Filtertyp = filtertyp,
            Tabellenfeld = this.Tabellenfeld,
            Operator = op
         });
      }

      private string _ErmittleFilterwert(IEnumerable<string> filterliste)
      {
        // Joins with a trailing separator; for ["12", "7"] this gives "12, 7, ", and an empty list
        // gives an empty string.
        string wert =  filterliste.Aggregate(string.Empty, (current, item) => current + (item + ", "));
        wert = _EntfernteLetztesKomma(wert);
        return wert;
      }

      private string _EntfernteLetztesKomma(string wert)
      {
        // Trims the trailing blank first so the final comma becomes the last character and only
        // that one comma is removed: "12, 7, " becomes "12, 7".
        string entfernteTrailingBlancks = wert.TrimEnd();
        if (entfernteTrailingBlancks.EndsWith(","))
        {
            return entfernteTrailingBlancks.Substring(0, entfernteTrailingBlancks.Length - 1);
        }
       else
        {
            return entfernteTrailingBlancks;
        }
    }

      #endregion

      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            bool hatWerte = false;
            foreach (var filterkriterium in this.Werte)
            {
               if (!string.IsNullOrEmpty((string)filterkriterium.Wert))
               {
                  hatWerte = true;
                  break;
               }
            }

            return hatWerte;
         }
      }
   }
}
