#region Using-Direktiven

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace GlobaleDefinitionen
{
   /// <summary>
   /// Enth‰lt den Filter f¸r die Like-Kriterien <see cref="WildcardText"/>
   /// </summary>
   [DataContract]
   public class WildcardText : Filterobjekt, IFilterobjekt
   {
      private List<Filterkriterium> _Werte;
    
      /// <summary>
      /// Wert im Wildcard-Text
      /// </summary>
      [DataMember]
      public string Text { get; set; }

      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" ("LIKE" Feld etc.)
      /// <returns>Filterkriterium</returns>
      /// </summary>
      public List<Filterkriterium> Werte
      {
         get
         {
            // Rebuilt on each read so the criterion always carries the current Text.
            _Werte = new List<Filterkriterium>()
            {
               new Filterkriterium()
               {
                  // Typed as numeric even though the operator is Like on text.
                  Filtertyp = Filtertyp.Numerisch,
                  Operator = Operator.Like,
                  Tabellenfeld = this.Tabellenfeld,
                  Wert = this.Text
               }
            };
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
            // An empty or null Text means no condition.
            return Werte.Count > 0 && !string.IsNullOrEmpty((string)_Werte[0].Wert);
         }
      }
   }
}
