/*
 * Represents one sale or return position as a bindable object: each serialized property writes
 * through the base class's CheckPropertyChanged, passing its own name. IstVerkauf and Menge
 * together yield the signed MengeMitVorzeichen. VkAkt additionally reports its changes to the
 * optional BerechnungsPropertyChanged callback so a listener can react. The base-class identity
 * members are stubbed: Kennzeichen, Schluessel and Bezeichnung return empty strings, and
 * _ErmittleID throws. IDataErrorInfo is implemented without validating anything, and Equals and
 * GetHashCode give value equality over nearly all state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNexClasses;

namespace GlobaleDefinitionen
{
   public class VerkaufsErfassung : AbbildungBasis, IDataErrorInfo, ISetPosition, IPreis, System.IEquatable<VerkaufsErfassung>
   {
      /// <summary>
      /// Public field outside the data contract that starts as false; it takes no part in Equals or
      /// GetHashCode.
      /// </summary>
      [IgnoreDataMember]
      public bool ArtikelWurdeGesucht = false;

      private int _Id;
      [DataMember]
      public int Id
      {
         get { return _Id; }
         set
         {
            // Each setter passes a string literal together with the backing field and the incoming
            // value by reference. The literal matches the property's name, so renaming the
            // property means renaming the literal with it.
            CheckPropertyChanged("Id", ref _Id, ref value);
         }
      }

      private bool _IstVerkauf;
      [DataMember]
      public bool IstVerkauf
      {
         get { return _IstVerkauf; }
         set
         {
            CheckPropertyChanged("IstVerkauf", ref _IstVerkauf, ref value);
         }
      }

      /// <summary>
      /// This is the one serialized property that Equals and GetHashCode leave out, so two
      /// positions differing only here compare equal.
      /// </summary>
      private string _FormatierteArtikelnummer;
      [DataMember]
      public string FormatierteArtikelnummer
      {
         get { return _FormatierteArtikelnummer; }
         set
         {
            CheckPropertyChanged("FormatierteArtikelnummer", ref _FormatierteArtikelnummer, ref value);
         }
      }

      private string _Artikelnummer;
      [DataMember]
      public string Artikelnummer
      {
         get { return _Artikelnummer; }
         set
         {
            CheckPropertyChanged("Artikelnummer", ref _Artikelnummer, ref value);
         }
      }

      private int _KeyAgru;
      [DataMember]
      public int KeyAgru
      {
         get { return _KeyAgru; }
         set
         {
            CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value);
         }
      }

      private byte _KeyAaus;
      [DataMember]
      public byte KeyAaus
      {
         get { return _KeyAaus; }
         set
         {
            CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value);
         }
      }

      private System.DateTime _BuchungsDatum;
      [DataMember]
      public System.DateTime BuchungsDatum
      {
         get { return _BuchungsDatum; }
         set
         {
            CheckPropertyChanged("BuchungsDatum", ref _BuchungsDatum, ref value);
         }
      }

      private int _KeyFili;
      [DataMember]
      public int KeyFili
      {
         get { return _KeyFili; }
         set
         {
            CheckPropertyChanged("KeyFili", ref _KeyFili, ref value);
         }
      }

      private decimal? _FiliFili;
      [DataMember]
      public decimal? FiliFili
      {
         get { return _FiliFili; }
         set
         {
            CheckPropertyChanged("FiliFili", ref _FiliFili, ref value);
         }
      }

      private string _FiliKurz;
      [DataMember]
      public string FiliKurz
      {
         get { return _FiliKurz; }
         set
         {
            CheckPropertyChanged("FiliKurz", ref _FiliKurz, ref value);
         }
      }

      private int _KeyPers;
      [DataMember]
      public int KeyPers
      {
         get { return _KeyPers; }
         set
         {
            CheckPropertyChanged("KeyPers", ref _KeyPers, ref value);
         }
      }

      private string _PersKurz;
      [DataMember]
      public string PersKurz
      {
         get { return _PersKurz; }
         set
         {
            CheckPropertyChanged("PersKurz", ref _PersKurz, ref value);
         }
      }

      private string _Redgru;
      [DataMember]
      public string Redgru
      {
         get { return _Redgru; }
         set
         {
            CheckPropertyChanged("Redgru", ref _Redgru, ref value);
         }
      }

      private string _ReduBez;
      [DataMember]
      public string ReduBez
      {
         get { return _ReduBez; }
         set
         {
            CheckPropertyChanged("ReduBez", ref _ReduBez, ref value);
         }
      }

      private int _KeyKund;
      [DataMember]
      public int KeyKund
      {
         get { return _KeyKund; }
         set
         {
            CheckPropertyChanged("KeyKund", ref _KeyKund, ref value);
         }
      }

      private string _KundKurz;
      [DataMember]
      public string KundKurz
      {
         get { return _KundKurz; }
         set
         {
            CheckPropertyChanged("KundKurz", ref _KundKurz, ref value);
         }
      }

      private decimal _VkSoll;
      [DataMember]
      public decimal VkSoll
      {
         get { return _VkSoll; }
         set
         {
            CheckPropertyChanged("VkSoll", ref _VkSoll, ref value);
         }
      }

      private decimal _VkAkt;
      [DataMember]
      public decimal VkAkt
      {
         get { return _VkAkt; }
         set
         {
            CheckPropertyChanged("VkAkt", ref _VkAkt, ref value);
            // Only this setter also fires BerechnungsPropertyChanged, after CheckPropertyChanged
            // and with the fixed name "VkAkt". The ?. makes it a no-op while no callback is
            // assigned. It fires on every assignment, including one that repeats the current
            // value.
            BerechnungsPropertyChanged?.Invoke("VkAkt");
         }
      }
      private decimal _Rabatt;
      [DataMember]
      public decimal Rabatt
      {
         get { return _Rabatt; }
         set
         {
            CheckPropertyChanged("Rabatt", ref _Rabatt, ref value);
         }
      }

      private decimal _VkIst;
      [DataMember]
      public decimal VkIst
      {
         get { return _VkIst; }
         set
         {
            CheckPropertyChanged("VkIst", ref _VkIst, ref value);
         }
      }

      private string _Groesse;
      [DataMember]
      public string Groesse
      {
         get { return _Groesse; }
         set
         {
            CheckPropertyChanged("Groesse", ref _Groesse, ref value);
         }
      }

      private byte _PosRef;
      [DataMember]
      public byte PosRef
      {
         get { return _PosRef; }
         set
         {
            CheckPropertyChanged("PosRef", ref _PosRef, ref value);
         }
      }

      private int _Menge;
      /// <summary>
      /// Absolute Menge (ohne Vorzeichen)
      /// </summary>
      [DataMember]
      public int Menge
      {
         get { return _Menge; }
         set
         {
            CheckPropertyChanged("Menge", ref _Menge, ref value);
            // MengeMitVorzeichen has no setter or field of its own, so the Menge setter requests a
            // notification for it as well, using the expression form of OnPropertyChanged.
            OnPropertyChanged(() => MengeMitVorzeichen);
         }
      }
      /// <summary>
      /// Menge bei einer Reklamation negativ (Reduziert)
      /// </summary>
      [IgnoreDataMember]
      public int MengeMitVorzeichen
      {
         // A sale keeps Menge as it is and anything else negates it; for example, Menge 2 with
         // IstVerkauf false gives -2. The value is computed on each read from the two backing
         // fields.
         get { return _IstVerkauf ? _Menge : _Menge * -1; }
      }

      private byte[] _ArtikelImage;
      [DataMember]
      public byte[] ArtikelImage
      {
         get { return _ArtikelImage; }
         set
         {
            CheckPropertyChanged("ArtikelImage", ref _ArtikelImage, ref value);
         }
      }

      private int _BestandVerkauf;
      [DataMember]
      public int BestandVerkauf
      {
         get { return _BestandVerkauf; }
         set
         {
            CheckPropertyChanged("BestandVerkauf", ref _BestandVerkauf, ref value);
         }
      }

      private bool _DruckeEtikett;
      [DataMember]
      public bool DruckeEtikett
      {
         get { return _DruckeEtikett; }
         set
         {
            CheckPropertyChanged("DruckeEtikett", ref _DruckeEtikett, ref value);
         }
      }

      private int _SetNr;
      [DataMember]
      public int SetNr
      {
         get { return _SetNr; }
         set
         {
            CheckPropertyChanged("SetNr", ref _SetNr, ref value);
         }
      }

      private VerkaufArtikeldaten _VerkaufArtikeldaten;
      [DataMember]
      public VerkaufArtikeldaten VerkaufArtikeldaten
      {
         get { return _VerkaufArtikeldaten; }
         set
         {
            CheckPropertyChanged("VerkaufArtikeldaten", ref _VerkaufArtikeldaten, ref value);
         }
      }


      /// <summary>
      /// Optional callback invoked by the VkAkt setter with the property name. It is excluded from
      /// serialization but included in Equals, where two delegates are equal only if they target
      /// the same methods and objects.
      /// </summary>
      [IgnoreDataMember]
      public System.Action<string> BerechnungsPropertyChanged { get; set; }

      protected override Dictionary<string, object> _ErmittleID()
      {
         // Calling this always throws NotSupportedException, so this type supplies no ID values.
         throw new System.NotSupportedException();
      }

      [IgnoreDataMember]
      public override System.IComparable Kennzeichen
      {
         // Kennzeichen, Schluessel and Bezeichnung are fixed to string.Empty, so every instance
         // reports the same values through these members.
         get { return string.Empty; }
      }

      [IgnoreDataMember]
      public override object Schluessel
      {
         get { return string.Empty; }
      }

      [IgnoreDataMember]
      public override string Bezeichnung
      {
         get { return string.Empty; }
      }

      /// <summary>
      /// Unlike the serialized properties above, Mandant is an auto-property and raises no change
      /// notification, though it is serialized and compared.
      /// </summary>
      [DataMember]
      public byte Mandant { get; set; }

      // ========================================================================
      // = Validation
      // ========================================================================
      [IgnoreDataMember]
      public string this[string columnName]
      {
         // Returns an empty string for every column name, which IDataErrorInfo consumers read as
         // no error for that column.
         get { return string.Empty; }
      }

      /// <summary>
      /// Error has a private setter and no member of this class assigns it, so it keeps its default
      /// null.
      /// </summary>
      [IgnoreDataMember]
      public string Error { get; private set; }

      /// <summary>
      /// From Ek down to Reduzierungsgrund, the amounts and flags are plain auto-properties (except
      /// VkAktBrutto, which has an explicit field) with no DataMember and no change notification.
      /// All of them still take part in Equals and GetHashCode.
      /// </summary>
      public decimal Ek { get; set; }

      public decimal EkNetto { get; set; }

      public decimal EkBrutto { get; set; }

      public decimal VkSollNetto { get; set; }

      public decimal VkSollBrutto { get; set; }

      public decimal VkAktNetto { get; set; }

      /// <summary>
      /// Explicit backing field, read directly by Equals and used as the seed of GetHashCode; the
      /// setter stores the value without any notification.
      /// </summary>
      private decimal _VkAktBrutto;
      public decimal VkAktBrutto
      {
         get { return _VkAktBrutto; }
         set { _VkAktBrutto = value; }
      }

      public decimal VkIstNetto { get; set; }

      public decimal VkIstBrutto { get; set; }

      public decimal VkIstGes { get; set; }

      public decimal MehrwertSteuer { get; set; }

      public bool Rabattierfaehig { get; set; }

      public string Reduzierungsgrund { get; set; }

      public void FuehrePropertyChangeFuerAlleAnzeigefelderAus()
      {
      }

      #region Equals und GetHashCode
      public bool Equals(VerkaufsErfassung other)
      {
         if (ReferenceEquals(null, other)) return false;
         if (ReferenceEquals(this, other)) return true;
         // Compares backing fields rather than properties. It covers every serialized property
         // except FormatierteArtikelnummer, plus the unserialized amounts, the callback, Mandant
         // and Error; ArtikelWurdeGesucht and base-class state are not compared. _BestandVerkauf
         // goes through object.Equals, which boxes both ints and compares their values.
         // _ArtikelImage also goes through object.Equals and, being an array, matches only the
         // same instance. _VerkaufArtikeldaten uses whatever Equals its own type provides.
         return _VkAktBrutto == other._VkAktBrutto && _Id == other._Id && _IstVerkauf.Equals(other._IstVerkauf) && string.Equals(_Artikelnummer, other._Artikelnummer) && _KeyAgru == other._KeyAgru && _KeyAaus == other._KeyAaus && _BuchungsDatum.Equals(other._BuchungsDatum) && _KeyFili == other._KeyFili && _FiliFili == other._FiliFili && string.Equals(_FiliKurz, other._FiliKurz) && _KeyPers == other._KeyPers && string.Equals(_PersKurz, other._PersKurz) && string.Equals(_Redgru, other._Redgru) && string.Equals(_ReduBez, other._ReduBez) && _KeyKund == other._KeyKund && string.Equals(_KundKurz, other._KundKurz) && _VkSoll == other._VkSoll && _VkAkt == other._VkAkt && _Rabatt == other._Rabatt && _VkIst == other._VkIst && string.Equals(_Groesse, other._Groesse) && _PosRef == other._PosRef && _Menge == other._Menge && Equals(_BestandVerkauf, other._BestandVerkauf) && _DruckeEtikett.Equals(other._DruckeEtikett) && _SetNr == other._SetNr && Equals(_VerkaufArtikeldaten, other._VerkaufArtikeldaten) && Ek == other.Ek && EkNetto == other.EkNetto && EkBrutto == other.EkBrutto && VkSollNetto == other.VkSollNetto && VkSollBrutto == other.VkSollBrutto && VkAktNetto == other.VkAktNetto && VkIstNetto == other.VkIstNetto && VkIstBrutto == other.VkIstBrutto && VkIstGes == other.VkIstGes && MehrwertSteuer == other.MehrwertSteuer && string.Equals(Reduzierungsgrund, other.Reduzierungsgrund) && Rabattierfaehig.Equals(other.Rabattierfaehig) && Equals(BerechnungsPropertyChanged, other.BerechnungsPropertyChanged) && Mandant == other.Mandant && string.Equals(Error, other.Error) && Equals(_ArtikelImage, other._ArtikelImage);
      }

      public override bool Equals(object obj)
      {
         if (ReferenceEquals(null, obj)) return false;
         if (ReferenceEquals(this, obj)) return true;
         // Requires the exact same runtime type, so a derived-class instance never equals a
         // VerkaufsErfassung.
         if (obj.GetType() != GetType()) return false;
         return Equals((VerkaufsErfassung)obj);
      }

      public override int GetHashCode()
      {
         unchecked
         {
            // Seeds with _VkAktBrutto's hash, then folds in each member Equals compares, in the
            // same order, by multiplying by 397 and XOR-ing; unchecked lets the product wrap. A
            // null reference adds 0.
            var hashCode = _VkAktBrutto.GetHashCode();
            hashCode = (hashCode * 397) ^ _Id;
            hashCode = (hashCode * 397) ^ _IstVerkauf.GetHashCode();
            hashCode = (hashCode * 397) ^ (_Artikelnummer != null ? _Artikelnummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _KeyAgru;
            hashCode = (hashCode * 397) ^ _KeyAaus.GetHashCode();
            hashCode = (hashCode * 397) ^ _BuchungsDatum.GetHashCode();
            hashCode = (hashCode * 397) ^ _KeyFili;
            hashCode = (hashCode * 397) ^ _FiliFili.GetHashCode();
            hashCode = (hashCode * 397) ^ (_FiliKurz != null ? _FiliKurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _KeyPers;
            hashCode = (hashCode * 397) ^ (_PersKurz != null ? _PersKurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_Redgru != null ? _Redgru.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_ReduBez != null ? _ReduBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _KeyKund;
            hashCode = (hashCode * 397) ^ (_KundKurz != null ? _KundKurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _VkSoll.GetHashCode();
            hashCode = (hashCode * 397) ^ _VkAkt.GetHashCode();
            hashCode = (hashCode * 397) ^ _Rabatt.GetHashCode();
            hashCode = (hashCode * 397) ^ _VkIst.GetHashCode();
            hashCode = (hashCode * 397) ^ (_Groesse != null ? _Groesse.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _PosRef.GetHashCode();
            hashCode = (hashCode * 397) ^ _Menge;
            hashCode = (hashCode * 397) ^ _BestandVerkauf.GetHashCode();
            hashCode = (hashCode * 397) ^ _DruckeEtikett.GetHashCode();
            hashCode = (hashCode * 397) ^ _SetNr;
            hashCode = (hashCode * 397) ^ (_VerkaufArtikeldaten != null ? _VerkaufArtikeldaten.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ Ek.GetHashCode();
            hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
            hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
            hashCode = (hashCode * 397) ^ VkSollNetto.GetHashCode();
            hashCode = (hashCode * 397) ^ VkSollBrutto.GetHashCode();
            hashCode = (hashCode * 397) ^ VkAktNetto.GetHashCode();
            hashCode = (hashCode * 397) ^ VkIstNetto.GetHashCode();
            hashCode = (hashCode * 397) ^ VkIstBrutto.GetHashCode();
            hashCode = (hashCode * 397) ^ VkIstGes.GetHashCode();
            hashCode = (hashCode * 397) ^ MehrwertSteuer.GetHashCode();
            hashCode = (hashCode * 397) ^ (Reduzierungsgrund != null ? Reduzierungsgrund.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ Rabattierfaehig.GetHashCode();
            // Delegate hash, consistent with the delegate equality used in Equals.
            hashCode = (hashCode * 397) ^ (BerechnungsPropertyChanged != null ? BerechnungsPropertyChanged.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
            hashCode = (hashCode * 397) ^ (Error != null ? Error.GetHashCode() : 0);
            // Array reference hash, in line with the instance comparison of _ArtikelImage in
            // Equals.
            hashCode = (hashCode * 397) ^ (_ArtikelImage != null ? _ArtikelImage.GetHashCode() : 0);
            return hashCode;
         }
      }
      #endregion Equals und GetHashCode
   }


}
