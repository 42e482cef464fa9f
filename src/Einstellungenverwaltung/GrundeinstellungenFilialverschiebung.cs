/*
 * Holds branch transfer settings as nine on/off flags and three whole numbers, each behind a
 * property marked [DataMember] whose setter passes the backing field and the new value to
 * CheckPropertyChanged. Nothing here links the values to each other, and none of them is checked
 * for range.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Einstellungenverwaltung
{
   public class GrundeinstellungenFilialverschiebung : AbbildungBasis
   {
      /// <summary>
      /// Backing fields default to false and 0; in this class each one is written only through its
      /// property setter.
      /// </summary>
      private bool _ErstverteilungNachverteilung;
      private bool _NachsortierungVonZentrallager;
      private bool _Sortimentsmanager;
      private bool _FilialverschiebungZwischenFilialen;
      private bool _FilialverschiebungAufZentrallager;
      private bool _AvwVorgangFilialverschiebungAnzeigen;
      private bool _AvwVorgangFilialverschiebungTransferAnzeigen;
      private bool _AvwVorgangWareneingangAnzeigen;
      private bool _VorhandeneArtikelNachsortieren;
      /// <summary>
      /// The three counts take any int, zero and negative numbers included; no setter here checks a
      /// range.
      /// </summary>
      private int _MindestbestandZentrallager;
      private int _OffeneVerkaufeLoeschenNach;
      private int _Erstverteilungsmenge;

      /// <summary>
      /// [DataMember] marks the property for data contract serialization under its property name,
      /// so renaming a property changes the serialized member name.
      /// </summary>
      [DataMember]
      public bool ErstverteilungNachverteilung
      {
         get { return _ErstverteilungNachverteilung; }
         // The name passed to CheckPropertyChanged is a string literal, so it has to be updated by
         // hand when the property is renamed; the same holds for every setter below.
         set { CheckPropertyChanged("ErstverteilungNachverteilung", ref _ErstverteilungNachverteilung, ref value); }
      }

      [DataMember]
      public bool NachsortierungVonZentrallager
      {
         get { return _NachsortierungVonZentrallager; }
         set { CheckPropertyChanged("NachsortierungVonZentrallager", ref _NachsortierungVonZentrallager, ref value); }
      }

      [DataMember]
      public bool Sortimentsmanager
      {
         get { return _Sortimentsmanager; }
         set { CheckPropertyChanged("Sortimentsmanager", ref _Sortimentsmanager, ref value); }
      }

      [DataMember]
      public bool FilialverschiebungZwischenFilialen
      {
         get { return _FilialverschiebungZwischenFilialen; }
         set { CheckPropertyChanged("FilialverschiebungZwischenFilialen", ref _FilialverschiebungZwischenFilialen, ref value); }
      }

      [DataMember]
      public bool FilialverschiebungAufZentrallager
      {
         get { return _FilialverschiebungAufZentrallager; }
         set { CheckPropertyChanged("FilialverschiebungAufZentrallager", ref _FilialverschiebungAufZentrallager, ref value); }
      }

      [DataMember]
      public bool AvwVorgangFilialverschiebungAnzeigen
      {
         get { return _AvwVorgangFilialverschiebungAnzeigen; }
         set { CheckPropertyChanged("AvwVorgangFilialverschiebungAnzeigen", ref _AvwVorgangFilialverschiebungAnzeigen, ref value); }
      }

      [DataMember]
      public bool AvwVorgangFilialverschiebungTransferAnzeigen
      {
         get { return _AvwVorgangFilialverschiebungTransferAnzeigen; }
         set { CheckPropertyChanged("AvwVorgangFilialverschiebungTransferAnzeigen", ref _AvwVorgangFilialverschiebungTransferAnzeigen, ref value); }
      }

      [DataMember]
      public bool AvwVorgangWareneingangAnzeigen
      {
         get { return _AvwVorgangWareneingangAnzeigen; }
         set { CheckPropertyChanged("AvwVorgangWareneingangAnzeigen", ref _AvwVorgangWareneingangAnzeigen, ref value); }
      }

      [DataMember]
      public bool VorhandeneArtikelNachsortieren
      {
         get { return _VorhandeneArtikelNachsortieren; }
         set { CheckPropertyChanged("VorhandeneArtikelNachsortieren", ref _VorhandeneArtikelNachsortieren, ref value); }
      }

      [DataMember]
      public int MindestbestandZentrallager
      {
         get { return _MindestbestandZentrallager; }
         set { CheckPropertyChanged("MindestbestandZentrallager", ref _MindestbestandZentrallager, ref value); }
      }

      [DataMember]
      public int OffeneVerkaufeLoeschenNach
      {
         get { return _OffeneVerkaufeLoeschenNach; }
         set { CheckPropertyChanged("OffeneVerkaufeLoeschenNach", ref _OffeneVerkaufeLoeschenNach, ref value); }
      }

      /// <summary>
      /// Like the other two counts, the value is stored as given, so a value such as -5 is kept
      /// unchanged.
      /// </summary>
      [DataMember]
      public int Erstverteilungsmenge
      {
         get { return _Erstverteilungsmenge; }
         set { CheckPropertyChanged("Erstverteilungsmenge", ref _Erstverteilungsmenge, ref value); }
      }
   }
}
