/*
 * Holds one entry as a bindable, serializable object: order, delivery and invoice numbers,
 * supplier and branch keys, article numbers and data, an image byte array, a quantity, a price and
 * several flags. Every property except KonnteNichtGebuchtWerden hands its backing field and the
 * new value by reference to CheckPropertyChanged from the base classes. BestellNr and Menge also
 * make a second OnPropertyChanged call. The key, label and validation members return empty strings
 * for every instance. Equals and GetHashCode read the backing fields directly, plus the public
 * search flag, Mandant and Error.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Daten;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Abbildungen.Wareneingang
{
    /// <summary>
    /// Implements IEquatable&lt;WeErfassung&gt; through the typed Equals below.
    /// CheckPropertyChanged, OnPropertyChanged and the Kennzeichen, Schluessel and Bezeichnung
    /// members overridden here come from the base class chain.
    /// </summary>
    public class WeErfassung : AbbildungBasis, IAbbildung, ISetPosition, IEquatable<WeErfassung>
    {
        /// <summary>
        /// This is a public field, not a property, so assigning it goes through no
        /// CheckPropertyChanged call. It is marked IgnoreDataMember, yet it still takes part in
        /// Equals and GetHashCode.
        /// </summary>
        [IgnoreDataMember]
        public bool ArtikelWurdeGesucht;

        #region Felder

        /// <summary>
        /// Equals and GetHashCode read these fields rather than the properties, so a field added
        /// here has to be added to both. Every field that is hashed must also be compared in
        /// Equals, or two equal instances could hash differently.
        /// </summary>
        private int _Id;
        private string _EigeneAuftragsnummer;
        private string _Lieferantenauftragsnummer;
        private string _Lieferscheinnummer;
        private int? _BestellNr;
        private int _KeyLief;
        private int _Valuta;
        private string _FormatierteArtikelnummer;
        private string _Artikelnummer;
        private string _Hersteller;
        private string _Herstellerartikelnummer;
        private DateTime _BuchungsDatum;
        private string _Rechnungsnummer;
        private DateTime? _Rechnungsdatum;
        private int _KeyFili;
        private decimal? _FiliFili;
        private string _FiliKurz;
        private string _Groesse;
        private byte _PosRef;
        private int _Menge;
        private decimal _VkAkt;
        private byte[] _ArtikelImage;
        private int _KeyAgru;
        private byte _KeyAaus;
        private bool _DruckeEtikett;
        private bool _DisposNichtReduzieren;
        private WeArtikeldaten _WeArtikeldaten;
        private bool _KonnteNichtGebuchtWerden;
        private int _SetNr;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Apart from KonnteNichtGebuchtWerden, each setter in this region writes its field only
        /// through the ref passed to CheckPropertyChanged, together with the property name as a
        /// literal string. That string does not follow a rename of the property.
        /// </summary>
        [DataMember]
        public int Id { get { return _Id; } set { CheckPropertyChanged("Id", ref _Id, ref value); } }

        [DataMember]
        public string EigeneAuftragsnummer { get { return _EigeneAuftragsnummer; } set { CheckPropertyChanged("EigeneAuftragsnummer", ref _EigeneAuftragsnummer, ref value); } }

        [DataMember]
        public string Lieferantenauftragsnummer { get { return _Lieferantenauftragsnummer; } set { CheckPropertyChanged("Lieferantenauftragsnummer", ref _Lieferantenauftragsnummer, ref value); } }

        [DataMember]
        public string Lieferscheinnummer { get { return _Lieferscheinnummer; } set { CheckPropertyChanged("Lieferscheinnummer", ref _Lieferscheinnummer, ref value); } }

        [DataMember]
        public int? BestellNr
        {
            get
            {
                return _BestellNr;
            }
            // CheckPropertyChanged runs first. The OnPropertyChanged call after it runs on every
            // set, even when the new value equals the old one, and its expression names the field
            // _BestellNr rather than the property.
            set
            {
                CheckPropertyChanged("BestellNr", ref _BestellNr, ref value);
                OnPropertyChanged(() => _BestellNr); // dient dazu das bei jeder änderung geprüft wird ob eine nachbestellung gemacht werden kann
            }
        }

        [DataMember]
        public int KeyLief { get { return _KeyLief; } set { CheckPropertyChanged("KeyLief", ref _KeyLief, ref value); } }

        public int Valuta { get { return _Valuta; } set { CheckPropertyChanged("Valuta", ref _Valuta, ref value); } }

        [DataMember]
        public string FormatierteArtikelnummer {
            get { return _FormatierteArtikelnummer; }
            set { CheckPropertyChanged("FormatierteArtikelnummer", ref _FormatierteArtikelnummer, ref value); }
        }

        [DataMember]
        public string Artikelnummer
        {
            get { return _Artikelnummer; }
            set { CheckPropertyChanged("Artikelnummer", ref _Artikelnummer, ref value); }
        }

        [DataMember]
        public string Hersteller { get { return _Hersteller; } set { CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); } }

        [DataMember]
        public string Herstellerartikelnummer { get { return _Herstellerartikelnummer; } set { CheckPropertyChanged("Herstellerartikelnummer", ref _Herstellerartikelnummer, ref value); } }

        /// <summary>
        /// DateTime equality as used in Equals compares ticks only, so the same instant carrying a
        /// different DateTimeKind still counts as equal.
        /// </summary>
        [DataMember]
        public DateTime BuchungsDatum { get { return _BuchungsDatum; } set { CheckPropertyChanged("BuchungsDatum", ref _BuchungsDatum, ref value); } }

        [StringLaenge(20)]
        public string Rechnungsnummer { get { return _Rechnungsnummer; } set { CheckPropertyChanged("Rechnungsnummer", ref _Rechnungsnummer, ref value); } }

        public DateTime? Rechnungsdatum { get { return _Rechnungsdatum; } set { CheckPropertyChanged("Rechnungsdatum", ref _Rechnungsdatum, ref value); } }

        [DataMember]
        public int KeyFili { get { return _KeyFili; } set { CheckPropertyChanged("KeyFili", ref _KeyFili, ref value); } }
        
        [DataMember]
        public decimal? FiliFili { get { return _FiliFili; } set { CheckPropertyChanged("FiliFili", ref _FiliFili, ref value); } }

        [DataMember]
        public string FiliKurz { get { return _FiliKurz; } set { CheckPropertyChanged("FiliKurz", ref _FiliKurz, ref value); } }

        [DataMember]
        public string Groesse { get { return _Groesse; } set { CheckPropertyChanged("Groesse", ref _Groesse, ref value); } }

        /// <summary>
        /// PosRef and KeyAaus are bytes, so they hold 0 to 255; an int above that needs an explicit
        /// cast, which wraps in an unchecked context.
        /// </summary>
        [DataMember]
        public byte PosRef { get { return _PosRef; } set { CheckPropertyChanged("PosRef", ref _PosRef, ref value); } }

        /// <summary>
        /// Follows the same pattern as BestellNr. After CheckPropertyChanged, OnPropertyChanged is
        /// called with the field expression _Menge on every set, whether or not the quantity
        /// changed.
        /// </summary>
        [DataMember]
        public int Menge { get { return _Menge; } set { CheckPropertyChanged("Menge", ref _Menge, ref value); OnPropertyChanged(() => _Menge); } }
        [DataMember]
        public decimal VkAkt { get { return _VkAkt; } set { CheckPropertyChanged("VkAkt", ref _VkAkt, ref value); } }

        /// <summary>
        /// Equals below compares this array by reference, not by content, so two arrays holding the
        /// same bytes count as different.
        /// </summary>
        [DataMember]
        public byte[] ArtikelImage { get { return _ArtikelImage; } set { CheckPropertyChanged("ArtikelImage", ref _ArtikelImage, ref value); } }

        [DataMember]
        public int KeyAgru { get { return _KeyAgru; } set { CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value); } }

        [DataMember]
        public byte KeyAaus { get { return _KeyAaus; } set { CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value); } }

        [DataMember]
        public bool DruckeEtikett { get { return _DruckeEtikett; } set { CheckPropertyChanged("DruckeEtikett", ref _DruckeEtikett, ref value); } }

        [DataMember]
        public bool DisposNichtReduzieren { get { return _DisposNichtReduzieren; } set { CheckPropertyChanged("DisposNichtReduzieren", ref _DisposNichtReduzieren, ref value); } }

        /// <summary>
        /// Equals compares this nested object through its own Equals. GetHashCode uses its
        /// GetHashCode, and a null value contributes 0.
        /// </summary>
        [DataMember]
        public WeArtikeldaten WeArtikeldaten { get { return _WeArtikeldaten; } set { CheckPropertyChanged("WeArtikeldaten", ref _WeArtikeldaten, ref value); } }

        /// <summary>
        /// Nicht mehr Benutzt
        /// </summary>
        [IgnoreDataMember]
        public bool KonnteNichtGebuchtWerden { get { return _KonnteNichtGebuchtWerden; } set { _KonnteNichtGebuchtWerden = value; OnPropertyChanged(() => KonnteNichtGebuchtWerden); } }

        [DataMember]
        public int SetNr { get { return _SetNr; } set { CheckPropertyChanged("SetNr", ref _SetNr, ref value); } }

        #endregion

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return string.Empty for every instance, so they
        /// never distinguish one entry from another.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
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
        /// An auto-property, so setting it involves no CheckPropertyChanged call. It is still part
        /// of Equals and GetHashCode.
        /// </summary>
        [DataMember]
        public byte Mandant { get; set; }

        #region Overrides of ValidationBasis

        /// <summary>
        /// Gets the validation result for this instance.
        /// </summary>
        /// <returns>
        /// The validation result for this instance.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [IgnoreDataMember]
        public string this[string columnName]
        {
            // Returns an empty message for any column name, whatever values the fields hold.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets an error message indicating what is wrong with this object.
        /// </summary>
        /// <returns>
        /// An error message indicating what is wrong with this object. The default is an empty string ("").
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [IgnoreDataMember]
        public string Error { get; private set; }
        #endregion
        #region Equality members

        /// <summary>
        /// Compares every backing field plus ArtikelWurdeGesucht, Mandant and Error, stopping at
        /// the first difference. Nullable fields are equal when both are null, and the static
        /// string.Equals compares ordinally, treating two nulls as equal.
        /// </summary>
        public bool Equals(WeErfassung other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return ArtikelWurdeGesucht.Equals(other.ArtikelWurdeGesucht)
                && _Id == other._Id
                && string.Equals(_EigeneAuftragsnummer, other._EigeneAuftragsnummer)
                && string.Equals(_Lieferantenauftragsnummer, other._Lieferantenauftragsnummer)
                && string.Equals(_Lieferscheinnummer, other._Lieferscheinnummer)
                && _BestellNr == other._BestellNr
                && _KeyLief == other._KeyLief
                && _Valuta == other._Valuta
                && string.Equals(_FormatierteArtikelnummer, other._FormatierteArtikelnummer)
                && string.Equals(_Artikelnummer, other._Artikelnummer)
                && string.Equals(_Hersteller, other._Hersteller)
                && string.Equals(_Herstellerartikelnummer, other._Herstellerartikelnummer)
                && _BuchungsDatum.Equals(other._BuchungsDatum)
                && string.Equals(_Rechnungsnummer, other._Rechnungsnummer)
                && _Rechnungsdatum.Equals(other._Rechnungsdatum)
                && _KeyFili == other._KeyFili
                && _FiliFili == other._FiliFili
                && string.Equals(_FiliKurz, other._FiliKurz)
                && string.Equals(_Groesse, other._Groesse)
                && _PosRef == other._PosRef
                && _Menge == other._Menge
                && _VkAkt == other._VkAkt
                && Equals(_ArtikelImage, other._ArtikelImage)
                && _KeyAgru == other._KeyAgru
                && _KeyAaus == other._KeyAaus
                && _DruckeEtikett.Equals(other._DruckeEtikett)
                && _DisposNichtReduzieren.Equals(other._DisposNichtReduzieren)
                && Equals(_WeArtikeldaten, other._WeArtikeldaten)
                && _KonnteNichtGebuchtWerden.Equals(other._KonnteNichtGebuchtWerden)
                && _SetNr == other._SetNr
                && Mandant == other.Mandant
                && string.Equals(Error, other.Error);
        }

        /// <summary>
        /// The exact GetType check means an instance of a derived type never equals a plain
        /// WeErfassung. This keeps a.Equals(b) and b.Equals(a) in agreement before the cast hands
        /// over to the typed overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((WeErfassung)obj);
        }
        #endregion

        /// <summary>
        /// Mixes the same fields Equals compares, in the same order. For each one it multiplies the
        /// running value by 397 and XORs in the next field's hash; unchecked lets the
        /// multiplication wrap on overflow instead of throwing. Null references and null nullables
        /// contribute 0. Because every settable field feeds the hash, an instance must not be
        /// changed while it is a key in a hash-based set or dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: with ArtikelWurdeGesucht false (hash 0) and Id 5, the next step gives
                // 0*397 ^ 5 = 5. A null EigeneAuftragsnummer then gives 5*397 ^ 0 = 1985.
                var hashCode = ArtikelWurdeGesucht.GetHashCode();
                hashCode = (hashCode * 397) ^ _Id;
                hashCode = (hashCode * 397) ^ (_EigeneAuftragsnummer != null ? _EigeneAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferantenauftragsnummer != null ? _Lieferantenauftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferscheinnummer != null ? _Lieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _BestellNr.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyLief;
                hashCode = (hashCode * 397) ^ _Valuta;
                hashCode = (hashCode * 397) ^ (_FormatierteArtikelnummer != null ? _FormatierteArtikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Artikelnummer != null ? _Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Hersteller != null ? _Hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Herstellerartikelnummer != null ? _Herstellerartikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _BuchungsDatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Rechnungsnummer != null ? _Rechnungsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Rechnungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyFili;
                hashCode = (hashCode * 397) ^ _FiliFili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_FiliKurz != null ? _FiliKurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Groesse != null ? _Groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ _Menge;
                hashCode = (hashCode * 397) ^ _VkAkt.GetHashCode();
                // The array's hash is reference-based, which matches the reference comparison of
                // this field in Equals.
                hashCode = (hashCode * 397) ^ (_ArtikelImage != null ? _ArtikelImage.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KeyAgru;
                hashCode = (hashCode * 397) ^ _KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _DruckeEtikett.GetHashCode();
                hashCode = (hashCode * 397) ^ _DisposNichtReduzieren.GetHashCode();
                hashCode = (hashCode * 397) ^ (_WeArtikeldaten != null ? _WeArtikeldaten.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _KonnteNichtGebuchtWerden.GetHashCode();
                hashCode = (hashCode * 397) ^ _SetNr;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Error != null ? Error.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
