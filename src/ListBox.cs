#region Using-Direktiven

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace GlobaleDefinitionen
{

   /// <summary>
   /// Enth‰lt den Filter f¸r die ListBox-Kriterien <see cref="ListBox"/>
   /// </summary>
   [DataContract]
   public class ListBox : Filterobjekt, IFilterobjekt
   {



      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" (Werte und deren Filtertypen)
      /// </summary>
      public List<Filterkriterium> Werte { get; }

      /// <summary>
      /// Gibt true, wenn im Filterobjekt Werte abgefragt werden (Filterkriterien vorhanden sind)
      /// </summary>
      public bool HatWerte
      {
         get
         {
            // Always false, so a ListBox never contributes conditions to the overall check; Werte
            // has no setter and stays null.
            return false;
         }
      }
   }
}
