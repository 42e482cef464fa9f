/*
 * Defines carrier types for article, stock and sales data. TsfArtikel is a row that reports
 * property changes and compares by the values of its fields. TsfBestandsabfrageErgebnis is a
 * two-value data-contract result. VerkaufArtikeldaten totals quantities from its Bestaende
 * collection and compares by content. VerkaufsEinstellungen is a plain settings holder. Each
 * equatable type follows the same pattern: a typed Equals, Equals(object) with an exact
 * runtime-type check, a hash built by multiplying by 397 and XOR-ing, and ==/!= operators that
 * delegate to the static object.Equals.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.Resourcen.TextResources;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen {
    /// <summary>
    /// The base identity dictionary is empty and the three key properties return empty strings. So
    /// the only way this class tells instances apart is value equality over its fields.
    /// </summary>
    public class TsfArtikel
         : AbbildungBasis, IAbbildung, IEquatable<TsfArtikel> {

        #region -- Methoden

        /// <summary>
        /// Returns a new empty dictionary on every call, so no key entries ever exist for this
        /// type.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<String, Object> _ErmittleID() {            
            return new Dictionary<String, Object>();
        }
        #endregion
        #region -- IAbbildung-Members

        [IgnoreDataMember]
        public override IComparable Kennzeichen {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override Object Schluessel {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override String Bezeichnung {
            get { return String.Empty; }
        }
        #endregion

        #region -- Properties

        /// <summary>
        /// With EmitDefaultValue=false, a value equal to its type default (0, false, null,
        /// DateTime.MinValue) is left out of the serialized output. The receiver then gets the
        /// default back.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Int32 KeyAgru {
            get { return _KeyAgru;} 
            set { CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Byte KeyAaus {
            get { return _KeyAaus; }
            set { CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public DateTime BuchungsDatum {
            get { return _BuchungsDatum; }
            set { CheckPropertyChanged("BuchungsDatum", ref _BuchungsDatum, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public String Artikelnummer {
            get { return _Artikelnummer; }
            set { CheckPropertyChanged("Artikelnummer", ref _Artikelnummer, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal VkAkt {
            get { return _VkAkt; }
            set { CheckPropertyChanged("VkAkt", ref _VkAkt, ref value); }
        }

        /// <summary>
        /// VkSumme is not serialized, yet Equals and GetHashCode both include it.
        /// </summary>
        [IgnoreDataMember]
        public decimal VkSumme {
            get { return _VkSumme; }
            set { CheckPropertyChanged("VkSumme", ref _VkSumme, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Byte PosRef {
            get { return _PosRef; }
            set { CheckPropertyChanged("PosRef", ref _PosRef, ref value); }
        }

        [IgnoreDataMember]
        public String Groesse {
            get { return _Groesse; }
            set { CheckPropertyChanged("Groesse", ref _Groesse, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Int32 Menge {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }

        /// <summary>
        /// KeyFiliVon and KeyFiliAn are auto-properties, so setting them does not go through
        /// CheckPropertyChanged.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Int32 KeyFiliVon { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Int32 KeyFiliAn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Boolean IstVersand {
            get { return _IstVersand; }
            set { CheckPropertyChanged("IstVersand", ref _IstVersand, ref value); }
        }

        [IgnoreDataMember]
        public String FormatierteArtikelnummer {
            get { return _FormatierteArtikelnummer; }
            set { CheckPropertyChanged("FormatierteArtikelnummer", ref _FormatierteArtikelnummer, ref value); }
        }

        [IgnoreDataMember]
        public String Hersteller {
            get { return _Hersteller; }
            set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); }
        }

        [IgnoreDataMember]
        public String Herstellerartnr {
            get { return _Herstellerartnr; }
            set { CheckPropertyChanged("Herstellerartnr", ref _Herstellerartnr, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public Byte[] ArtikelImage {
            get { return _ArtikelImage; }
            set { CheckPropertyChanged("ArtikelImage", ref _ArtikelImage, ref value); }
        }

        [IgnoreDataMember]
        public Boolean IstBestandGroesserGleichNull {
            get { return _IstBestandGroesserGleichNull; }
            set { CheckPropertyChanged("IstBestandGroesserGleichNull", ref _IstBestandGroesserGleichNull, ref value); }
        }

        /// <summary>
        /// BkorNummer is serialized but is not part of Equals or GetHashCode, so two rows that
        /// differ only here compare equal.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Int32 BkorNummer {
            get { return _BkorNummer; }
            set {CheckPropertyChanged("BkorNummer", ref _BkorNummer, ref value); }
        }
        #endregion

        #region IAbbildung Members

        /// <summary>
        /// Mandant is an auto-property without change reporting, but Equals and GetHashCode use it.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Byte Mandant { get; set; }
        #endregion

        #region -- Überschreibungen
        public override String ToString() {
            return String.Format("KeyAgru {0}, KeyAaus {1}, KeyFiliVon {2}, KeyFiliAn {3}, Ausgewaehlt {4}",
                                 KeyAgru, KeyAaus, KeyFiliVon, KeyFiliAn, Ausgewaehlt);
        }
        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// The indexer always reports no error for any column. Error has a private setter that this
        /// class never calls, so it keeps its default of null.
        /// </summary>
        [IgnoreDataMember]
        public String this[String columnName] { get { return String.Empty; } }

        [IgnoreDataMember]
        public String Error { get; private set; }
        #endregion

        #region -- Methods IEquatable
        /// <summary>
        /// Compares the backing fields directly instead of going through the properties. Reference
        /// checks come first, so null returns false and the same instance returns true without
        /// comparing any fields.
        /// </summary>
        public Boolean Equals(TsfArtikel other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Strings are compared ordinally and case-sensitively. ArtikelImage goes through
            // object.Equals, which for arrays is reference equality: two arrays with identical
            // bytes are unequal unless they are the same array. Error is normally null on both
            // sides, so it counts as equal.
            return _KeyAgru == other._KeyAgru && _KeyAaus == other._KeyAaus && _BuchungsDatum.Equals(other._BuchungsDatum) && String.Equals(_Artikelnummer, other._Artikelnummer) && _VkAkt == other._VkAkt && _VkSumme == other._VkSumme && _PosRef == other._PosRef && String.Equals(_Groesse, other._Groesse) && _Menge == other._Menge && _IstVersand.Equals(other._IstVersand) && String.Equals(_FormatierteArtikelnummer, other._FormatierteArtikelnummer) && String.Equals(_Hersteller, other._Hersteller) && String.Equals(_Herstellerartnr, other._Herstellerartnr) && Equals(_ArtikelImage, other._ArtikelImage) && _IstBestandGroesserGleichNull.Equals(other._IstBestandGroesserGleichNull) && KeyFiliVon == other.KeyFiliVon && KeyFiliAn == other.KeyFiliAn && Mandant == other.Mandant && String.Equals(Error, other.Error);
        }

        /// <summary>
        /// The exact GetType comparison means an instance of a derived type never equals a plain
        /// TsfArtikel through this overload, even with identical fields.
        /// </summary>
        public override Boolean Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if(obj.GetType() != GetType()) {
                return false;
            }
            return Equals((TsfArtikel)obj);
        }

        /// <summary>
        /// The hash starts from _KeyAgru, then multiplies by 397 and XORs in each further field.
        /// unchecked lets overflow wrap. Example: KeyAgru 1 and KeyAaus 2 give 1*397 ^ 2 = 399
        /// after the second step. All inputs are mutable, so an instance used as a hash key must
        /// not change afterwards.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                int hashCode = _KeyAgru;
                hashCode = (hashCode * 397) ^ _KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _BuchungsDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Artikelnummer != null ? _Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ _VkSumme.GetHashCode();
                hashCode = (hashCode * 397) ^ _PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Groesse != null ? _Groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _IstVersand.GetHashCode();
                hashCode = (hashCode * 397) ^ (_FormatierteArtikelnummer != null ? _FormatierteArtikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Hersteller != null ? _Hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Herstellerartnr != null ? _Herstellerartnr.GetHashCode() : 0);
                // The array hash depends on the reference, which matches the reference comparison
                // in Equals.
                hashCode = (hashCode * 397) ^ (_ArtikelImage != null ? _ArtikelImage.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _IstBestandGroesserGleichNull.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFiliVon;
                hashCode = (hashCode * 397) ^ KeyFiliAn;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Error != null ? Error.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false for one null. Otherwise it
        /// calls the overridden Equals(object), so == never throws on null operands.
        /// </summary>
        public static bool operator ==(TsfArtikel left, TsfArtikel right) {
            return Equals(left, right);
        }

        public static bool operator !=(TsfArtikel left, TsfArtikel right) {
            return !Equals(left, right);
        }
        #endregion

        #region -- MembersVariables

        private Int32 _KeyAgru;
        private Byte _KeyAaus;
        private DateTime _BuchungsDatum;
        private String _Artikelnummer;
        private decimal _VkAkt;
        private decimal _VkSumme;
        private Byte _PosRef;
        private String _Groesse;
        private Int32 _Menge;
        private Boolean _IstVersand;
        private String _FormatierteArtikelnummer;
        private String _Hersteller;
        private String _Herstellerartnr;
        private Byte[] _ArtikelImage;
        private Boolean _IstBestandGroesserGleichNull;
        private Int32 _BkorNummer;
        #endregion
    }

    /// <summary>
    /// Only the two DataMember properties are serialized. A false flag or a zero number is left out
    /// of the output.
    /// </summary>
    [DataContract]
    public class TsfBestandsabfrageErgebnis
        : IEquatable<TsfBestandsabfrageErgebnis> {
        [DataMember(EmitDefaultValue=false)]
        public Boolean IstBestandGroesserGleichNull { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Int32 BkorNr { get; set; }

        /// <summary>
        /// Two results are equal exactly when the flag and BkorNr both match.
        /// </summary>
        public bool Equals(TsfBestandsabfrageErgebnis other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            return IstBestandGroesserGleichNull.Equals(other.IstBestandGroesserGleichNull) && BkorNr == other.BkorNr;
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != GetType()) {
                return false;
            }
            return Equals((TsfBestandsabfrageErgebnis)obj);
        }

        /// <summary>
        /// true hashes to 1, so a true flag with BkorNr 5 gives 1*397 ^ 5 = 392.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                return (IstBestandGroesserGleichNull.GetHashCode() * 397) ^ BkorNr;
            }
        }

        public static bool operator ==(TsfBestandsabfrageErgebnis left, TsfBestandsabfrageErgebnis right) {
            return Equals(left, right);
        }

        public static bool operator !=(TsfBestandsabfrageErgebnis left, TsfBestandsabfrageErgebnis right) {
            return !Equals(left, right);
        }
    }

    public class VerkaufArtikeldaten
        : IEquatable<VerkaufArtikeldaten> {
        /// <summary>
        /// The three totals return 0 when HatElemente reports an empty collection. Otherwise they
        /// add up the field named in each one. Example: Menge values 3 and 4 give SummeBestand 7.
        /// Enumerable.Sum over int is checked and throws OverflowException if the total exceeds
        /// Int32.
        /// </summary>
        public int SummeBestand {
            get {
                if (!Bestaende.HatElemente()) return 0;
                return Bestaende.Sum(x => x.Menge);
            }
        }
        public int SummeUmsatz {
            get {
                if (!Bestaende.HatElemente()) return 0;
                return Bestaende.Sum(x => x.Umsatz);
            }
        }
        public int SummeDispo {
            get {
                if (!Bestaende.HatElemente()) return 0;
                return Bestaende.Sum(x => x.Dispo);
            }
        }

        /// <summary>
        /// Bestand, Umsatz and Dispo are public fields kept separately from the Summe totals, which
        /// nothing here derives from Bestaende. Equals and GetHashCode do compare them.
        /// </summary>
        [IgnoreDataMember]
        public Decimal Bestand;
        [IgnoreDataMember]
        public Decimal Umsatz;
        [IgnoreDataMember]
        public Decimal Dispo;
        #region -- int Properties
        [IgnoreDataMember]
        public String Groesse;

        [DataMember(EmitDefaultValue = false)]
        public String Artikelnummer { get; set; }

        /// <summary>
        /// Nullable.Equals in Equals treats two nulls as equal. The hash of a null FiliFili is 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? FiliFili { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Filiale { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int Identnr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Hersteller { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Handelsmarke { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Herstellerartnr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Modell { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime Liefertermin { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime LetzterWe { get; set; }

        /// <summary>
        /// The totals above tolerate an empty collection through the HatElemente check. Equals
        /// compares this collection by content through IstGleich.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ObservableCollection<VorgangBestand> Bestaende { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int KeyAgru { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public byte KeyAaus { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public byte PosRef { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int KeyFili { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Boolean AttrOhneBestand { get; set; }
        #endregion

        #region -- Methods IEquatable


        public Boolean Equals(VerkaufArtikeldaten other) {
            if(ReferenceEquals(null, other)) {
                return false;
            }
            if(ReferenceEquals(this, other)) {
                return true;
            }
            // Compares all twenty values, fields and properties alike. The ordinal string
            // comparisons make case differences count, for example "M" versus "m" in Groesse.
            return Bestand == other.Bestand && Umsatz == other.Umsatz && Dispo == other.Dispo && String.Equals(Groesse, other.Groesse) && String.Equals(Artikelnummer, other.Artikelnummer) && Nullable.Equals(FiliFili, other.FiliFili) && String.Equals(Filiale, other.Filiale) && Identnr == other.Identnr && String.Equals(Hersteller, other.Hersteller) && String.Equals(Handelsmarke, other.Handelsmarke) && String.Equals(Herstellerartnr, other.Herstellerartnr) && String.Equals(Modell, other.Modell) && Liefertermin.Equals(other.Liefertermin) && LetzterWe.Equals(other.LetzterWe) && Bestaende.IstGleich(other.Bestaende) && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef && KeyFili == other.KeyFili && AttrOhneBestand.Equals(other.AttrOhneBestand);
        }

        public override Boolean Equals(object obj) {
            if(ReferenceEquals(null, obj)) {
                return false;
            }
            if(ReferenceEquals(this, obj)) {
                return true;
            }
            // Exact type match is required, so derived instances never equal a base instance here.
            if(obj.GetType() != GetType()) {
                return false;
            }
            return Equals((VerkaufArtikeldaten)obj);
        }

        /// <summary>
        /// Uses the same 397 multiply-and-XOR chain as the other types, starting from Bestand's
        /// hash. unchecked lets overflow wrap silently.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                int hashCode = Bestand.GetHashCode();
                hashCode = (hashCode * 397) ^ Umsatz.GetHashCode();
                hashCode = (hashCode * 397) ^ Dispo.GetHashCode();
                hashCode = (hashCode * 397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Artikelnummer != null ? Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ FiliFili.GetHashCode();
                hashCode = (hashCode * 397) ^ (Filiale != null ? Filiale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Identnr;
                hashCode = (hashCode * 397) ^ (Hersteller != null ? Hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Handelsmarke != null ? Handelsmarke.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Herstellerartnr != null ? Herstellerartnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Modell != null ? Modell.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Liefertermin.GetHashCode();
                hashCode = (hashCode * 397) ^ LetzterWe.GetHashCode();
                // The collection adds only its entry count here, which stays in step with the content comparison in Equals.
                hashCode = (hashCode * 397) ^ (Bestaende.HatElemente() ? Bestaende.Count : 0);
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ AttrOhneBestand.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// These operators delegate to the static object.Equals, which handles null operands before
        /// calling the override.
        /// </summary>
        public static bool operator ==(VerkaufArtikeldaten left, VerkaufArtikeldaten right) {
            return Equals(left, right);
        }

        public static bool operator !=(VerkaufArtikeldaten left, VerkaufArtikeldaten right) {
            return !Equals(left, right);
        }
        #endregion
    }

    /// <summary>
    /// A plain settings holder without equality overrides or change reporting, so two instances
    /// compare by reference.
    /// </summary>
    public class VerkaufsEinstellungen {
        public int KeyFili { get; set; }
        public String FiliKurz { get; set; }
        public decimal? FiliFili { get; set; }
        public int KeyPers { get; set; }
        public String PersKurz { get; set; }
        public String Redgru { get; set; }
        public String ReduBez { get; set; }
    }
}
