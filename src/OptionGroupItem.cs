#region Using-Direktiven

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace GlobaleDefinitionen
{
   /// <summary>
   /// OptionGroup <see cref="OptionGroupItem"/>
   /// </summary>
   [DataContract]
   public class OptionGroupItem: Filterobjekt, IFilterobjekt
   {
      /// <summary>
      /// Nummer der optiongroup
      /// </summary>
      [DataMember]
      public int OptionGroupNummer { get; set; }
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
            // Always false; Werte has no setter and stays null, and OptionGroupNummer is not used
            // here.
            return false;
         }
      }
   }
}
