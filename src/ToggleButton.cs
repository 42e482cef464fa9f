#region Using-Direktiven

using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace GlobaleDefinitionen
{
   /// <summary>
   /// EnthÃ¤lt den Filter fÃ¼r die "ToggleButton"-Kriterien <see cref="ToggleButton"/>
   /// </summary>
   [DataContract]
   public class ToggleButton : Filterobjekt, IFilterobjekt
   {
      private List<Filterkriterium> _Werte;

      /// <summary>
      /// Wert des ChceckBox-Filters (Checked / Unchecked)
      /// </summary>
      [DataMember]
      public bool Checked { get; set; }

      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" (ChckBox Feld etc.)
      /// </summary>
      /// <returns>Filterkriterium</returns>
      public List<Filterkriterium> Werte
      {
         get
         {
            // Rebuilt on each read with the current Checked value.
            _Werte = new List<Filterkriterium>();
            _Werte.Add(new Filterkriterium()
            {
               Filtertyp = Filtertyp.Numerisch,
               Operator = "=",
               Tabellenfeld = this.Tabellenfeld,
               Wert = this.Checked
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
            // Count is always 1 here, so only Checked decides; an unchecked toggle never filters.
            return Werte.Count > 0 && Checked;
         }
      }
   }
}
