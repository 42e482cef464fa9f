using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
   /// <summary>
   /// Enth‰lt den Filter f¸r die Groesse-ComboBox-Kriterien <see cref="GroessenComboBox"/>
   /// </summary>
   [DataContract]
   public class GroessenComboBox : Filterobjekt, IFilterobjekt
   {
      private List<Filterkriterium> _Werte;

      /// <summary>
      /// ID der gewaehlten Groessenzone
      /// </summary>
      [DataMember]
      public object ID { get; set; }

      /// <summary>
      /// Wert im Filter-Combobox
      /// </summary>
      public object SelectedValue { get; set; }

      /// <summary>
      /// Liste der durch das Filterobjekt abgefragten "Filterkriterien" ("=" Feld etc.)
      /// <returns>Filterkriterium</returns>
      /// </summary>
      public List<Filterkriterium> Werte
      {
         get
         {
            // Rebuilt on each read with an "=" criterion on SelectedValue; ID is not used here.
            _Werte = new List<Filterkriterium>();
            _Werte.Add(new Filterkriterium()
            {
               Filtertyp = Filtertyp.Numerisch,
               Operator = "=",
               Tabellenfeld = this.Tabellenfeld,
               Wert = this.SelectedValue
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
            // SelectedValue may hold a non-string value, such as a boxed number, so its text form
            // is checked.
            return Werte.Count > 0 && !string.IsNullOrEmpty(_Werte[0].Wert?.ToString());
         }
      }
   }

   /// <summary>
   /// Same behaviour as VonBis; the separate type lets callers tell the size range apart.
   /// </summary>
   [DataContract]
   public class GroesseVonBis : VonBis
   {}
}
