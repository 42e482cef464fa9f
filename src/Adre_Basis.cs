using System;
using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Basisklasse für alle möglichen Adress-Typen
    /// </summary>
    [DataContract]
    public partial class Adre : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Prüfung
        /// </summary>
        private static readonly IPruefung _Pruefung = new AdrePruefung();

        /// <summary>
        /// All fields below are set only through the matching properties, so every change runs
        /// through CheckPropertyChanged and is reported to listeners.
        /// </summary>
        private byte _adre_typ;
        private int _adre_key_adre;
        private short _adre_ansart;
        private byte _adre_mandant;
        private string _adre_land;
        private string _adre_memo;
        private string _adre_anrede;
        private string _adre_name1;
        private string _adre_name2;
        private string _adre_strasse;
        private string _adre_pofa;
        private string _adre_plz;
        private string _adre_plzpofa;
        private string _adre_ort;
        private string _adre_telefon;
        private string _adre_telefax;
        private string _adre_internet;
        private string _adre_email;
        private short _adre_editor;
        private DateTime _adre_editdat;
        private decimal _adre_anre;
        private string _adre_titel;
        private string _adre_infix;
        private string _adre_pofa_ort;
        private string _adre_hausnummer;
        private string _adre_mobiltel;
        private string _adre_initials;
        private string _adre_firma;
        private byte _adre_kategorie;
        private string _adre_firma2;
        private string _adre_socialmedia1;
        private string _adre_socialmedia2;
        private string _adre_socialmedia3;
        private string _adre_gln;

        /// <summary>
        /// Mandant is a second name for adre_mandant: it writes through that property, so a change
        /// is reported under the name adre_mandant, not Mandant.
        /// </summary>
        public byte Mandant
        {
            get { return adre_mandant; }
            set { adre_mandant = value; }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_typ
        /// </summary>
        public byte adre_typ
        {
            get { return _adre_typ; }
            // The value is passed by reference together with the property name, so
            // CheckPropertyChanged can compare, assign and report in one step; every setter in
            // this class follows the same pattern.
            set { CheckPropertyChanged(nameof(adre_typ), ref _adre_typ, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_key_adre
        /// </summary>
        public int adre_key_adre
        {
            get { return _adre_key_adre; }
            // Part of the identity built in _ErmittleID, together with adre_typ and adre_ansart;
            // changing it makes the record count as a different address.
            set { CheckPropertyChanged(nameof(adre_key_adre), ref _adre_key_adre, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_ansart
        /// </summary>
        public short adre_ansart
        {
            get { return _adre_ansart; }
            // Also the number shown by AnschriftsArt when that text is empty or whitespace, for
            // example "Art: 3" for value 3.
            set { CheckPropertyChanged(nameof(adre_ansart), ref _adre_ansart, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_mandant
        /// </summary>
        public byte adre_mandant
        {
            get { return _adre_mandant; }
            set { CheckPropertyChanged(nameof(adre_mandant), ref _adre_mandant, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_land
        /// </summary>
        [StringLaenge(3)]
        public string adre_land
        {
            // Used in the short display form as a prefix to the postal code, joined by a hyphen.
            get { return _adre_land; }
            set { CheckPropertyChanged(nameof(adre_land), ref _adre_land, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_memo
        /// </summary>
        public string adre_memo
        {
            get { return _adre_memo; }
            set { CheckPropertyChanged(nameof(adre_memo), ref _adre_memo, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_anrede
        /// </summary>
        [StringLaenge(30)]
        public string adre_anrede
        {
            get { return _adre_anrede; }
            set { CheckPropertyChanged(nameof(adre_anrede), ref _adre_anrede, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_name1
        /// </summary>
        [StringLaenge(60)]
        public string adre_name1
        {
            get { return _adre_name1; }
            set { CheckPropertyChanged(nameof(adre_name1), ref _adre_name1, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_name2
        /// </summary>
        [StringLaenge(60)]
        public string adre_name2
        {
            get { return _adre_name2; }
            set { CheckPropertyChanged(nameof(adre_name2), ref _adre_name2, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_strasse
        /// </summary>
        [StringLaenge(30)]
        public string adre_strasse
        {
            // The short display form shows the street only when it is filled; a house number
            // without a street is left out entirely.
            get { return _adre_strasse; }
            set { CheckPropertyChanged(nameof(adre_strasse), ref _adre_strasse, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_pofa
        /// </summary>
        [StringLaenge(20)]
        public string adre_pofa
        {
            get { return _adre_pofa; }
            set { CheckPropertyChanged(nameof(adre_pofa), ref _adre_pofa, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_plz
        /// </summary>
        [StringLaenge(8)]
        public string adre_plz
        {
            get { return _adre_plz; }
            set { CheckPropertyChanged(nameof(adre_plz), ref _adre_plz, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_plzpofa
        /// </summary>
        [StringLaenge(8)]
        public string adre_plzpofa
        {
            get { return _adre_plzpofa; }
            set { CheckPropertyChanged(nameof(adre_plzpofa), ref _adre_plzpofa, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_ort
        /// </summary>
        [StringLaenge(30)]
        public string adre_ort
        {
            get { return _adre_ort; }
            set { CheckPropertyChanged(nameof(adre_ort), ref _adre_ort, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_telefon
        /// </summary>
        [StringLaenge(16)]
        public string adre_telefon
        {
            get { return _adre_telefon; }
            set { CheckPropertyChanged(nameof(adre_telefon), ref _adre_telefon, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_telefax
        /// </summary>
        [StringLaenge(16)]
        public string adre_telefax
        {
            get { return _adre_telefax; }
            set { CheckPropertyChanged(nameof(adre_telefax), ref _adre_telefax, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_internet
        /// </summary>
        [StringLaenge(40)]
        public string adre_internet
        {
            get { return _adre_internet; }
            set { CheckPropertyChanged(nameof(adre_internet), ref _adre_internet, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_email
        /// </summary>
        [StringLaenge(80)]
        public string adre_email
        {
            get { return _adre_email; }
            set { CheckPropertyChanged(nameof(adre_email), ref _adre_email, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_editor
        /// </summary>
        public short adre_editor
        {
            get { return _adre_editor; }
            set { CheckPropertyChanged(nameof(adre_editor), ref _adre_editor, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_editdat
        /// </summary>
        public DateTime adre_editdat
        {
            // Included in Equals and GetHashCode, so two copies of one address edited at different
            // times are not equal.
            get { return _adre_editdat; }
            set { CheckPropertyChanged(nameof(adre_editdat), ref _adre_editdat, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_anre
        /// </summary>
        public decimal adre_anre
        {
            get { return _adre_anre; }
            set { CheckPropertyChanged(nameof(adre_anre), ref _adre_anre, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_titel
        /// </summary>
        [StringLaenge(20)]
        public string adre_titel
        {
            get { return _adre_titel; }
            set { CheckPropertyChanged(nameof(adre_titel), ref _adre_titel, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_infix
        /// </summary>
        [StringLaenge(15)]
        public string adre_infix
        {
            get { return _adre_infix; }
            set { CheckPropertyChanged(nameof(adre_infix), ref _adre_infix, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_pofa_ort
        /// </summary>
        [StringLaenge(30)]
        public string adre_pofa_ort
        {
            get { return _adre_pofa_ort; }
            set { CheckPropertyChanged(nameof(adre_pofa_ort), ref _adre_pofa_ort, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_hausnummer
        /// </summary>
        [StringLaenge(15)]
        public string adre_hausnummer
        {
            get { return _adre_hausnummer; }
            set { CheckPropertyChanged(nameof(adre_hausnummer), ref _adre_hausnummer, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_mobiltel
        /// </summary>
        [StringLaenge(16)]
        public string adre_mobiltel
        {
            get { return _adre_mobiltel; }
            set { CheckPropertyChanged(nameof(adre_mobiltel), ref _adre_mobiltel, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_initials
        /// </summary>
        [StringLaenge(15)]
        public string adre_initials
        {
            get { return _adre_initials; }
            set { CheckPropertyChanged(nameof(adre_initials), ref _adre_initials, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_firma
        /// </summary>
        [StringLaenge(60)]
        public string adre_firma
        {
            get { return _adre_firma; }
            set { CheckPropertyChanged(nameof(adre_firma), ref _adre_firma, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_kategorie
        /// </summary>
        public byte adre_kategorie
        {
            get { return _adre_kategorie; }
            set { CheckPropertyChanged(nameof(adre_kategorie), ref _adre_kategorie, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_firma2
        /// </summary>
        [StringLaenge(60)]
        public string adre_firma2
        {
            get { return _adre_firma2; }
            set { CheckPropertyChanged(nameof(adre_firma2), ref _adre_firma2, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_socialmedia1
        /// </summary>
        [StringLaenge(80)]
        public string adre_socialmedia1
        {
            get { return _adre_socialmedia1; }
            set { CheckPropertyChanged(nameof(adre_socialmedia1), ref _adre_socialmedia1, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_socialmedia2
        /// </summary>
        [StringLaenge(80)]
        public string adre_socialmedia2
        {
            get { return _adre_socialmedia2; }
            set { CheckPropertyChanged(nameof(adre_socialmedia2), ref _adre_socialmedia2, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_socialmedia3
        /// </summary>
        [StringLaenge(80)]
        public string adre_socialmedia3
        {
            get { return _adre_socialmedia3; }
            set { CheckPropertyChanged(nameof(adre_socialmedia3), ref _adre_socialmedia3, ref value); }
        }

        /// <summary>
        /// Get: liefert und setzt die Eigenschaft adre_gln
        /// </summary>
        [StringLaenge(14)]
        public string adre_gln
        {
            get { return _adre_gln; }
            set { CheckPropertyChanged(nameof(adre_gln), ref _adre_gln, ref value); }
        }

        /// <summary>
        /// liefert die Fehlermeldung des gesamten Objektes
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// liefert die Fehlermeldung für die angegebene Spalte
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
