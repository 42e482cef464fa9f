/*
 * Search row whose identifier is BonNummer, a dotted string composed on each read from FilialNr,
 * Kasse, Kassenstart and Bon; the description is always empty. The other DataMember properties,
 * from Kaufdatum to Ort, are plain values set through CheckPropertyChanged with a lambda naming
 * the property. None of those other properties feeds the identifier.
 */
using System;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{


  public  class KabpSuche : AbbildungSucheBasis
  {

      private DateTime _Kaufdatum;
      [DataMember]
      public DateTime Kaufdatum
      {
          get { return _Kaufdatum; }
          set { CheckPropertyChanged(() => Kaufdatum, ref _Kaufdatum, ref value); }
      }

      private int _Kassenstart;
       [DataMember]
      public int Kassenstart
      {
          get { return _Kassenstart; }
          set { CheckPropertyChanged(() => Kassenstart, ref _Kassenstart, ref value); }
      }

      private byte _Kasse;
       [DataMember]
      public byte Kasse
      {
          get { return _Kasse; }
          set { CheckPropertyChanged(() => Kasse, ref _Kasse, ref value); }
      }

      private int _Bon;
       [DataMember]
      public int Bon
      {
          get { return _Bon; }
          set { CheckPropertyChanged(() => Bon, ref _Bon, ref value); }
      }

      private int _BonPosition;
       [DataMember]
      public int BonPosition
      {
          get { return _BonPosition; }
          set { CheckPropertyChanged(() => BonPosition, ref _BonPosition, ref value); }
      }

      private int _KeyAgru;
       [DataMember]
      public int KeyAgru
      {
          get { return _KeyAgru; }
          set { CheckPropertyChanged(() => KeyAgru, ref _KeyAgru, ref value); }
      }

      private string _ArtikelNr;
       [DataMember]
      public string ArtikelNr
      {
          get { return _ArtikelNr; }
          set { CheckPropertyChanged(() => ArtikelNr, ref _ArtikelNr, ref value); }
      }

      private string _HerstellerartikelNr;
       [DataMember]
      public string HerstellerartikelNr
      {
          get { return _HerstellerartikelNr; }
          set { CheckPropertyChanged(() => HerstellerartikelNr, ref _HerstellerartikelNr, ref value); }
      }

      /// <summary>
      /// Nullable, unlike Kaufdatum, so an unset AgruDelDat stays null rather than
      /// DateTime.MinValue.
      /// </summary>
      private DateTime? _AgruDelDat;
       [DataMember]
      public DateTime? AgruDelDat
      {
          get { return _AgruDelDat; }
          set { CheckPropertyChanged(() => AgruDelDat, ref _AgruDelDat, ref value); }
      }

      private string _Groesse;
       [DataMember]
      public string Groesse
      {
          get { return _Groesse; }
          set
          {
              CheckPropertyChanged(() => Groesse, ref _Groesse, ref value);
          }
      }

      /// <summary>
      /// An int here, while KompatiblerAuftrag keeps its Menge as a decimal.
      /// </summary>
      private int _Menge;
       [DataMember]
      public int Menge
      {
          get { return _Menge; }
          set { CheckPropertyChanged(() => Menge, ref _Menge, ref value); }
      }

      /// <summary>
      /// Stored as given; this class applies no rounding or formatting to VkIstHauswaer.
      /// </summary>
      private decimal _VkIstHauswaer;
       [DataMember]
      public decimal VkIstHauswaer
      {
          get { return _VkIstHauswaer; }
          set { CheckPropertyChanged(() => VkIstHauswaer, ref _VkIstHauswaer, ref value); }
      }

      private int _KeyFili;
       [DataMember]
      public int KeyFili
      {
          get { return _KeyFili; }
          set { CheckPropertyChanged(() => KeyFili, ref _KeyFili, ref value); }
      }

      private int _FilialNr;
       [DataMember]
      public int FilialNr
      {
          get { return _FilialNr; }
          set { CheckPropertyChanged(() => FilialNr, ref _FilialNr, ref value); }
      }

      private string _Name1;
       [DataMember]
      public string Name1
      {
          get { return _Name1; }
          set { CheckPropertyChanged(() => Name1, ref _Name1, ref value); }
      }

      private string _Name2;
       [DataMember]
      public string Name2
      {
          get { return _Name2; }
          set { CheckPropertyChanged(() => Name2, ref _Name2, ref value); }
      }

      private string _Ort;
       [DataMember]
      public string Ort
      {
          get { return _Ort; }
          set { CheckPropertyChanged(() =>  Ort, ref _Ort, ref value); }
      }

      /// <summary>
      /// Neither stored nor serialized; it is recomputed from the four values on every read, so it
      /// always matches them. For example, FilialNr 12, Kasse 3, Kassenstart 4711 and Bon 25 give
      /// "12.3.4711.25". BonPosition is not included, so every position of one Bon shares this
      /// number.
      /// </summary>
      [IgnoreDataMember]
      public string BonNummer
      {
          get { return string.Format("{0}.{1}.{2}.{3}", FilialNr, Kasse, Kassenstart, Bon); }
      }

      protected override IComparable _Kennzeichen()
      {
          return BonNummer;
      }

      /// <summary>
      /// Always an empty string, never null.
      /// </summary>
      protected override string _Bezeichnung()
      {
          return string.Empty;
      }

   
  }
}
