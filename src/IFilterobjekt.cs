#region Using-Direktiven

using System.Collections.Generic;
using System.Runtime.Serialization;

using ElvoNex.GlobaleDefinitionen.Basis.Backend;

#endregion

namespace GlobaleDefinitionen
{
   /// <summary>
   /// A single filter field; Register and Tabellenfeld say where its criteria apply.
   /// </summary>
   public interface IFilterobjekt
   {
      List<Filterkriterium> Werte { get; }

      /// <summary>
      /// Lets callers skip filters that have no criteria in Werte.
      /// </summary>
      bool HatWerte { get; }

      string Bezeichnung { get; set; }

      [DataMember]
      RegisterTyp Register { get; set; }

      [DataMember]
      string Tabellenfeld { get; set; }
   }

   /// <summary>
   /// Enth‰lt den Filter f¸r den "Von / Bis"-Kriterien <see cref="VonBis"/>
   /// </summary>
   [DataContract]
   public class VonBis : Filterobjekt, IFilterobjekt
   {
      private List<Filterkriterium> _Werte;

      /// <summary>
      /// Wert des Filters Von-Bis mit dem Operator > =
      /// </summary>
      [DataMember]
      public string Von { get; set; }

      /// <summary>
      /// Wert des Filters Von-Bis mit dem Operator &lt; =
      /// </summary>
      [DataMember]
      public string Bis { get; set; }

      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" (vom, bis...)
      /// </summary>
      public List<Filterkriterium> Werte
      {
         get
         {
            // A new list is built on every read, so it always reflects the current Von and Bis;
            // changes made to a returned list are lost.
            _Werte = new List<Filterkriterium>();
            // Both criteria are always added, even when Von or Bis is empty; HatWerte decides
            // whether the range counts.
            _Werte.Add(new Filterkriterium()
            {
               Operator = ">=",
               Wert = this.Von,
               Tabellenfeld = this.Tabellenfeld,
               Filtertyp = Filtertyp.Numerisch
            });
            _Werte.Add(new Filterkriterium()
            {
               Operator = "<=",
               Wert = this.Bis,
               Tabellenfeld = this.Tabellenfeld,
               Filtertyp = Filtertyp.Numerisch
            });
            return _Werte;
         }
      }

      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            // Reading Werte first refreshes _Werte, so both indexes exist; one filled bound is
            // enough to count as set.
            return (Werte.Count > 0 && (!string.IsNullOrEmpty((string)_Werte[0].Wert) || !string.IsNullOrEmpty((string)_Werte[1].Wert)));
         }
      }
   }

 

   /// <summary>
   /// Enth‰lt den Filter f¸r die von>= Kriterien <see cref="Von"/>
   /// </summary>
   [DataContract]
   public class Von : Filterobjekt, IFilterobjekt
   {
      private List<Filterkriterium> _Werte;
      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" ("von" ">=" Feld etc.)
      /// <returns>Filterkriterium</returns>
      /// </summary>
      public List<Filterkriterium> Werte
      {
         get
         {
            // Rebuilt on each read from VonWert.
            _Werte = new List<Filterkriterium>();
            _Werte.Add(new Filterkriterium()
            {
               Filtertyp = Filtertyp.Numerisch,
               Operator = ">=",
               Tabellenfeld = this.Tabellenfeld,
               Wert = this.VonWert
            });
            return _Werte;
         }
      }
      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            // VonWert may hold a non-string object, such as a boxed number, so its text form is
            // checked.
            return (Werte.Count > 0 && !string.IsNullOrEmpty(_Werte[0].Wert?.ToString()));
         }
      }

      /// <summary>
      /// Eingabewert im Filter "von"
      /// </summary>
      public object VonWert { get; set; }
   }


   /// <summary>
   /// Enth‰lt den Filter f¸r die von>=, &lt;=bis, =gleich Kriterien <see cref="VonBisGleich"/>
   /// </summary>
   [DataContract]
   public class VonBisGleich: Filterobjekt, IFilterobjekt
   {
      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" ("von", "bis" oder "=" Feld etc.)
      /// <returns>Filterkriterium</returns>
      /// </summary>
      public List<Filterkriterium> Werte { get; set; }
      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            // Always false, so this filter never counts toward Filterobjekte.HatWerte.
            return false;
         }
      }
   }


   /// <summary>
   /// Enth‰lt den Filter f¸r die Kriterien "=" gleich <see cref="Gleich"/>
   /// </summary>
   [DataContract]
   public class Gleich : Filterobjekt, IFilterobjekt
   {
      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" ("von", "bis" oder "=" Feld etc.)
      /// <returns>Filterkriterium</returns>
      /// </summary>
      public List<Filterkriterium> Werte { get; }

      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            // Always false; Werte has no setter and stays null.
            return false;
         }
      }
   }
}
