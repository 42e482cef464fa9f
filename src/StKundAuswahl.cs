namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Realisiert eine Kundeninformation zur Verwendung im Auswahl-Dialog.
    /// </summary>
	[DataContract]
    public class StKundAuswahl: AbbildungBasis, IEquatable<StKundAuswahl>
	{
	    /// <summary>
	    /// These fields form the value identity used by Equals and GetHashCode. Changing one while
	    /// the object is in a hashed collection strands it under its old hash.
	    /// </summary>
	    private byte _kund_mandant;
	    private int _kund_key_kund;
	    private decimal _kund_kund;
        private string _kund_kurz;
        private string _adre_name1;
        private string _adre_name2;
        private string _adre_land;
        private string _adre_plz;
        private string _adre_ort;
        private string _adre_strasse;
        private string _adre_hausnummer;
        private string _adre_email;
        private string _adre_firma;
        private string _kdap_name;
        private string _AnzeigeName;

        public string Name
        {
            // When either part is null it is treated as empty. With adre_name1 "Muster" and
            // adre_name2 null, the result is "Muster " with a trailing blank.
            get { return _adre_name1 + " " + _adre_name2; }
        }



        /// <summary>
        ///     Ruft den zugeordneten Mandanten ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public byte kund_mandant
        {
            get { return _kund_mandant; }
            set { base.CheckPropertyChanged(nameof(kund_mandant), ref _kund_mandant, value); }
        }
        
        /// <summary>
        ///     Ruft den Schlüssel des Kunden ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public int kund_key_kund
        {
            get { return _kund_key_kund; }
            set { base.CheckPropertyChanged(nameof(kund_key_kund), ref _kund_key_kund, value); }
        }
        
        /// <summary>
        ///     Ruft die Kundennummer ab bzw. legt diese fest.
        /// </summary>
        [DataMember]
        public decimal kund_kund
        {
            get { return _kund_kund; }
            set { base.CheckPropertyChanged(nameof(kund_kund), ref _kund_kund, value); }
        }
        
        /// <summary>
        ///     Ruft die Bezeichnung des Kunden ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string kund_kurz
        {
            get { return _kund_kurz; }
            set { base.CheckPropertyChanged(nameof(kund_kurz), ref _kund_kurz, value); }
        }

        /// <summary>
        ///     Ruft den zugeordneten Kundennamen ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_name1
        {
            get { return _adre_name1; }
            set { base.CheckPropertyChanged(nameof(adre_name1), ref _adre_name1, value); }
        }

        /// <summary>
        ///     Ruft den zugeordneten Kundennamen ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_name2
        {
            get { return _adre_name2; }
            set { base.CheckPropertyChanged(nameof(adre_name2), ref _adre_name2, value); }
        }

        /// <summary>
        ///     Ruft den zugeordneten Kundenland ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_land
        {
            get { return _adre_land; }
            set { base.CheckPropertyChanged(nameof(adre_land), ref _adre_land, value); }
        }

        /// <summary>
        ///    Ruft den zugeordneten Kundenplz ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_plz
        {
            get { return _adre_plz; }
            set { base.CheckPropertyChanged(nameof(adre_plz), ref _adre_plz, value); }
        }

        /// <summary>
        ///    Ruft den zugeordneten Kundenort ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_ort
        {
            get { return _adre_ort; }
            set { base.CheckPropertyChanged(nameof(adre_ort), ref _adre_ort, value); }
        }

        /// <summary>
        ///    Ruft den zugeordneten Kundenstrasse ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_strasse
        {
            get { return _adre_strasse; }
            set { base.CheckPropertyChanged(nameof(adre_strasse), ref _adre_strasse, value); }
        }

        /// <summary>
        ///    Ruft den zugeordneten Kundenhausnummer ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_hausnummer
        {
            get { return _adre_hausnummer; }
            set { base.CheckPropertyChanged(nameof(adre_hausnummer), ref _adre_hausnummer, value); }
        }

        /// <summary>
        ///   Ruft den zugeordneten Kundenemail ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
         public string adre_email
        {
            get { return _adre_email; }
            set { base.CheckPropertyChanged(nameof(adre_email), ref _adre_email, value); }
        }

        /// <summary>
        ///   Ruft den zugeordneten Kundenfirma ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string adre_firma
        {
            get { return _adre_firma; }
            set { base.CheckPropertyChanged(nameof(adre_firma), ref _adre_firma, value); }
        }

        /// <summary>
        ///  Ruft den zugeordneten Kundenansprechpartner ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string kdap_name
        {
            get { return _kdap_name; }
            set { base.CheckPropertyChanged(nameof(kdap_name), ref _kdap_name, value); }
        }

        /// <summary>
        ///  Ruft den zugeordneten Kundenfirma und Ansprechpartner in Anzeigeform ab bzw. legt diesen fest.
        /// </summary>
        [DataMember]
        public string AnzeigeName
        {
            // The getter never returns _AnzeigeName; it always composes the name from adre_name1
            // and adre_name2. A value set here is stored and compared, but it is not displayed.
            get { return this.adre_name1 + " " + this.adre_name2; }
            // The name passed to the change notice is spelled differently from the property, so
            // bindings to AnzeigeName are not refreshed by this setter.
            set { base.CheckPropertyChanged("AnzeigeNAme", ref _AnzeigeName, value); }
        }

        /// <summary>
        /// Ermittelt die ID
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The identity key is the internal key kund_key_kund, not the customer number
            // kund_kund. The key string must match the property name exactly.
            return this.ErzeugeID("kund_key_kund", this.kund_key_kund);
        }

       /// <summary>
       /// Alias of kund_mandant. Setting it goes through that setter, so listeners receive the
       /// change notice for kund_mandant.
       /// </summary>
       public byte Mandant
        {
            get { return this.kund_mandant; }
            set { this.kund_mandant = value; }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen => this.kund_kund;

        [IgnoreDataMember]
        public override object Schluessel => this.kund_key_kund;

        [IgnoreDataMember]
        public override string Bezeichnung => this.kund_kurz;

        [IgnoreDataMember]
        public override string Anzeigetext => kund_kurz;

        /// <summary>
        /// Gibt eine textuelle Repräsentation des Objekts zurück
        /// </summary>
        /// <returns>Textuelle Darstellung</returns>
        public override string ToString()
        {
            // Uses the current culture for the decimal, so the customer number may print with a
            // comma separator.
            return string.Format("KundKund = {0}, KundKurz = {1}", this.kund_kund, this.kund_kurz);
        }

        /// <summary>
        /// Diese Methode führt eine allgemeine Gleichheitsprüfung durch und überprüft, ob das aufgerufene Objekt denselben Inhalt hat wie das angegebene Objekt.
        /// </summary>
        /// <param name="other">Mit diesem Objekt wird das aktuelle Objekt verglichen</param>
        /// <returns>True = Objekt stimmen überein, False = Sie stimmen nicht überein</returns>
        public bool Equals(StKundAuswahl other)
        {
            if (object.ReferenceEquals(null, other))
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares every field, including the hidden _AnzeigeName, so two rows for the same
            // customer differ when any address detail differs. String comparison is ordinal and
            // case-sensitive.
            return _kund_mandant == other._kund_mandant && _kund_key_kund == other._kund_key_kund && _kund_kund == other._kund_kund && string.Equals(_kund_kurz, other._kund_kurz) && string.Equals(_adre_name1, other._adre_name1) && string.Equals(_adre_name2, other._adre_name2) && string.Equals(_adre_land, other._adre_land) && string.Equals(_adre_plz, other._adre_plz) && string.Equals(_adre_ort, other._adre_ort) && string.Equals(_adre_strasse, other._adre_strasse) && string.Equals(_adre_hausnummer, other._adre_hausnummer) && string.Equals(_adre_email, other._adre_email) && string.Equals(_adre_firma, other._adre_firma) && string.Equals(_kdap_name, other._kdap_name) && string.Equals(_AnzeigeName, other._AnzeigeName);
        }

        /// <summary>
        /// Diese Methode führt eine allgemeine Gleichheitsprüfung durch und überprüft, ob das aufgerufene Objekt denselben Inhalt hat wie das angegebene Objekt.
        /// </summary>
        /// <param name="obj">Mit diesem Objekt wird das aktuelle Objekt verglichen</param>
        /// <returns>True = Objekt stimmen überein, False = Sie stimmen nicht überein</returns>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact type match is required, so a derived class never equals a base instance;
            // this keeps Equals symmetric.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((StKundAuswahl)obj);
        }

        /// <summary>
        /// Gibt den Hashcode für dieses Objekt zurück.
        /// </summary>
        /// <returns>Hashcode für das Objekt</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash combines the same fields that Equals compares, so equal objects always
                // yield equal hashes. Any field added to Equals must be added here too.
                var hashCode = _kund_mandant.GetHashCode();
                // unchecked lets the multiply by 397 wrap on overflow instead of throwing. An int
                // contributes its value directly as its hash.
                hashCode = (hashCode * 397) ^ _kund_key_kund;
                hashCode = (hashCode * 397) ^ _kund_kund.GetHashCode();
                hashCode = (hashCode * 397) ^ (_kund_kurz != null ? _kund_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name1 != null ? _adre_name1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name2 != null ? _adre_name2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_land != null ? _adre_land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_plz != null ? _adre_plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_ort != null ? _adre_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_strasse != null ? _adre_strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_hausnummer != null ? _adre_hausnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_email != null ? _adre_email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_firma != null ? _adre_firma.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_kdap_name != null ? _kdap_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_AnzeigeName != null ? _AnzeigeName.GetHashCode() : 0);
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Realisiert die Abbildung der Suchdaten zu einem Kunden.
    /// </summary>
    public class StKundSuche : AbbildungBasis
    {

        private string _KundNrVonAsString;
        private string _KundNrBisAsString;
        private string _KundKurzBez;
        private string _Name;
        private string _Land;
        private string _PlzVon;
        private string _PlzBis;
        private string _Ort;
        private string _Strasse;
        private string _Firma;
        private string _Ansprechpartner;
        private string _Email;

        public int KundKundVon
        {
            get
            {
                // Empty text maps to 0, which callers must read as no lower limit. Text that is
                // not an integer, or that exceeds the int range, also maps to 0. Surrounding
                // blanks are ignored.
                int kundNrVon;
                return int.TryParse(_KundNrVonAsString, out kundNrVon) ? kundNrVon : 0;
            }
        }

        public int KundKundBis
        {
            get
            {
                // Same rule as KundKundVon: empty or invalid text means 0.
                int kundNrBis;
                return int.TryParse(_KundNrBisAsString, out kundNrBis) ? kundNrBis : 0;
            }
        }

        public string KundNrVonAsString
        {
            get { return _KundNrVonAsString; }
            set { base.CheckPropertyChanged(nameof(KundNrVonAsString), ref _KundNrVonAsString, value); }
        }

        public string KundNrBisAsString
        {
            get { return _KundNrBisAsString; }
            set { base.CheckPropertyChanged(nameof(KundNrBisAsString), ref _KundNrBisAsString, value); }
        }

        public string KundKurzBez
        {
            get { return _KundKurzBez; }
            set { base.CheckPropertyChanged(nameof(KundKurzBez), ref _KundKurzBez, value); }
        }

        public string Name
        {
            get { return _Name; }
            set { base.CheckPropertyChanged(nameof(Name), ref _Name, value); }
        }

        public string Land
        {
            get { return _Land; }
            set { base.CheckPropertyChanged(nameof(Land), ref _Land, value); }
        }

        public string PlzVon
        {
            get { return _PlzVon; }
            set { base.CheckPropertyChanged(nameof(PlzVon), ref _PlzVon, value); }
        }

        public string PlzBis
        {
            get { return _PlzBis; }
            set { base.CheckPropertyChanged(nameof(PlzBis), ref _PlzBis, value); }
        }

        public string Ort
        {
            get { return _Ort; }
            set { base.CheckPropertyChanged(nameof(Ort), ref _Ort, value); }
        }

        public string Strasse
        {
            get { return _Strasse; }
            set { base.CheckPropertyChanged(nameof(Strasse), ref _Strasse, value); }
        }

        public string Firma
        {
            get { return _Firma; }
            set { base.CheckPropertyChanged(nameof(Firma), ref _Firma, value); }
        }

        public string Ansprechpartner
        {
            get { return _Ansprechpartner; }
            set { base.CheckPropertyChanged(nameof(Ansprechpartner), ref _Ansprechpartner, value); }
        }

        public string Email
        {
            get { return _Email; }
            set { base.CheckPropertyChanged(nameof(Email), ref _Email, value); }
        }

        /// <summary>
        /// Not covered by change notification.
        /// </summary>
        public byte Mandant { get; set; }
  
  
    }
}
