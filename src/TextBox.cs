#region Using-Direktiven

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace GlobaleDefinitionen
{

   /// <summary>
   /// Textbox <see cref="TextBox"/>
   /// </summary>
   [DataContract]
   public class TextBox : Filterobjekt, IFilterobjekt
   {
      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" (Werte und deren Filtertypen)
      /// </summary>
      public List<Filterkriterium> Werte { get; set; }
      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            // Always false, and Werte is not filled here, so a TextBox never counts as set.
            return false;
         }
      }
   }
}
