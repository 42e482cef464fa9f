using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
   /// <summary>
   /// Ein Vorgang mit Bezeichnung und Aktion
   /// </summary>
   [DataContract]
   public class Vorgang
   {
      private string _Bezeichnung;
      /// <summary>
      /// A delegate holds no data for a data contract, so Aktion should not be expected to survive
      /// serialization.
      /// </summary>
      private Action _Aktion;


      /// <summary>
      /// Bezeichnung des Vorgangs
      /// </summary>
      [DataMember]
      public string Bezeichnung
      {
         get { return _Bezeichnung; }
         set { _Bezeichnung = value; }
      }

      /// <summary>
      /// Der nächste funktionale Schritt nach dem angeklickten Vorgang
      /// </summary>
      [IgnoreDataMember]
      public Action Aktion
      {
         get { return _Aktion; }
         set { _Aktion = value; }
      }
   }
}
