/*
 * Maps one branch record onto a bindable object. Each column has a backing field and a property
 * whose setter passes the property name, the field and the new value to the inherited
 * CheckPropertyChanged. Identity comes from two columns: the int fili_key_fili gives Schluessel
 * and ID, and the decimal fili_fili gives Kennzeichen and its string and int variants. Lookup
 * properties resolve related Spra, Land, Vere and Waer objects through the inherited Suchen
 * delegate, and OnPropertyChangedFuerLookupFelder re-announces them when their source column
 * changes. Validation for IDataErrorInfo goes to ErmittleFehlermeldung with one shared
 * FiliPruefung instance.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// Zusammenfassung für Fili
    ///
    /// WICHTIG: Dateiformat UTF-8 mit BOM
    /// </summary>
    public class Fili : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Backing fields for the search properties land_bez through prae_bis; they take no part in
        /// Kennzeichen, Schluessel, ID, ToString or the lookup properties.
        /// </summary>
        private string _land_bez;
        private string _spra_bez;
        private string _waer_bez;
        private string _waer_zusatz_bez;
        private string _vere_bez;
        private string _prae_bez;
        private DateTime? _prae_ab;
        private DateTime? _prae_bis;
        /// <summary>
        /// Backing fields for Filialgruppe and Filialaustauschgruppe, whose setters assign them
        /// directly instead of going through CheckPropertyChanged.
        /// </summary>
        private string _Filialgruppe;
        private string _Filialaustauschgruppe;
        /// <summary>
        /// Read and written both as fili_mandant and through the Mandant wrapper, which forwards to
        /// that property.
        /// </summary>
        private byte _fili_mandant;
        /// <summary>
        /// Sole component of the key dictionary built in _ErmittleID and the value returned by
        /// Schluessel; it is separate from _fili_fili.
        /// </summary>
        private int _fili_key_fili;
        private string _fili_spr;
        /// <summary>
        /// Decimal source of Kennzeichen, KennzeichenStr and KennzeichenInt; it is not part of the
        /// ID.
        /// </summary>
        private decimal _fili_fili;
        private string _fili_kurz;
        /// <summary>
        /// Nullable, so an unset value stays null and is distinguishable from 0.
        /// </summary>
        private decimal? _fili_aufs;
        private string _fili_ettyp;
        private string _fili_verein;
        private string _fili_mitg;
        private string _fili_ust_ident;
        private string _fili_memo;
        private string _fili_leitwaer;
        private string _fili_waer;
        /// <summary>
        /// Nullable flags like this one have three states; ToString prints a null _fili_ztlg as an
        /// empty Zentrallager value because a boxed null formats as empty text.
        /// </summary>
        private bool? _fili_ztlg;
        private string _fili_fiagr;
        private decimal? _fili_ges_flaeche;
        private decimal? _fili_ver_flaeche;
        private bool? _fili_aktiv;
        private string _fili_land;
        private bool? _fili_hpztlg;
        private string _fili_ztlg_figr;
        /// <summary>
        /// Non-nullable number and date fields such as these start as 0 and DateTime.MinValue on a
        /// new instance, since the constructor assigns nothing.
        /// </summary>
        private short _fili_editor;
        private DateTime _fili_editdat;
        private string _fili_ilnummer;
        private bool? _fili_direktliefer;
        private string _fili_steuernummer;
        private string _fili_betriebsfa;
        private string _fili_praemie;
        private DateTime? _fili_praedat;
        private DateTime _fili_anlagedatum;
        private short? _fili_deleditor;
        private DateTime? _fili_deldat;
        /// <summary>
        /// _fili_datev_kost1, _fili_datev_kost2 and _fili_figr are the three strings that
        /// SetzeNotNullFelderAufLeerstringWennSieNullSind turns from null into string.Empty.
        /// </summary>
        private string _fili_datev_kost1;
        private string _fili_datev_kost2;
        private string _fili_figr;
        private short _fili_efnet_status;
        private bool? _fili_etikettendruck;
        private decimal _fili_deco_relationid;
        private decimal _fili_deco_storeid;
        private byte _fili_deco_gebe;
        private short? _fili_ansart_retoure;
        /// <summary>
        /// Plain bool, unlike the nullable flags above, so a new instance reads false here;
        /// ToString prints it as True or False.
        /// </summary>
        private bool _fili_kommissionslager;
        private bool _fili_onlinefiliale;

        /// <summary>
        /// Kennzeichen ist der eigentliche ist der Fili
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get {
                // A boxed decimal always implements IComparable, so the as-cast never yields null;
                // comparisons on Kennzeichen therefore order by fili_fili, not by fili_key_fili.
                return fili_fili as IComparable;
            }
        }

        /// <summary>
        /// Ersatz-Kennzeichen als Prüfungshilfe
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            // decimal.ToString uses the current culture and keeps the stored scale, so 12.50m
            // becomes 12,50 under a German culture and 12.50 under the invariant culture.
            get { return fili_fili.ToString(); }
        }

        /// <summary>
        /// Prüfungshilfe zur Entfernung aller nicht-ganzzahligen Zeichen für TDBGrid
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so 12.5
            // gives 12 and 13.5 gives 14; a value outside the Int32 range throws
            // OverflowException.
            get { return Convert.ToInt32(fili_fili); }
        }

        /// <summary>
        /// Prüfungshilfe, ob es ein String ist
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            get { return fili_fili.GetType() == typeof(string); }
        }

        /// <summary>
        /// eindeutiger Schlüssel
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get {
                // Returns the int key boxed as object, the same value that forms the single entry
                // of the dictionary built by _ErmittleID.
                return fili_key_fili;
            }
        }

        /// <summary>
        /// Liefert eine textliche Kurzbezeichnung dieses Objekts zurück
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get {
                // Returns fili_kurz unchanged, so it is null until a short name has been set.
                return fili_kurz;
            }
        }

        /// <summary>
        /// Liefert die zugehörige Abbildung der Tabelle "Sprache"
        /// </summary>
        [IgnoreDataMember]
        public Spra Sprache
        {
            get
            {
                // Without a Suchen delegate, a new empty Spra is returned instead of null. With
                // one, the result is cast, so a null lookup result comes back as null and a result
                // of another type throws InvalidCastException. The key dictionary is built by
                // ErzeugeID from the column name spra_spr and the current fili_spr.
                if (this.Suchen != null)
                    return (Spra)this.Suchen(this.ErzeugeID("spra_spr", this.fili_spr), typeof(Spra));
                else
                    return new Spra();
            }
        }

        /// <summary>
        /// Liefert die zugehörige Abbildung der Tabelle "Land"
        /// </summary>
        [IgnoreDataMember]
        public Land Land
        {
            get
            {
                // Same pattern as Sprache: the key column land_land takes fili_land as its value,
                // and a new Land is returned when Suchen is unset.
                if (this.Suchen != null)
                    return (Land)this.Suchen(this.ErzeugeID("land_land", this.fili_land), typeof(Land));
                else
                    return new Land();
            }
        }

        /// <summary>
        /// Liefert die zugehörige Abbildung der Tabelle "Vere"
        /// </summary>
        [IgnoreDataMember]
        public Vere Verbundgruppe
        {
            get
            {
                // Looks up Vere by the column vere_verein using fili_verein, and falls back to a
                // new Vere when no Suchen delegate is set.
                if (this.Suchen != null)
                    return (Vere)this.Suchen(this.ErzeugeID("vere_verein", this.fili_verein), typeof(Vere));
                else
                    return new Vere();
            }
        }

        /// <summary>
        /// Liefert die zugehörige Abbildung der Tabelle "Waer" für die leitende Währung
        /// </summary>
        [IgnoreDataMember]
        public Waer Filialwaehrung
        {
            get
            {
                // Filialwaehrung and Zusatzwaehrung both query Waer by the column waer_waer and
                // differ only in the source field: fili_leitwaer here, fili_waer in
                // Zusatzwaehrung.
                if (this.Suchen != null)
                    return (Waer)this.Suchen(this.ErzeugeID("waer_waer", this.fili_leitwaer), typeof(Waer));
                else
                    return new Waer();
            }
        }

        /// <summary>
        /// Liefert die zugehörige Abbildung der Tabelle "Waer"
        /// </summary>
        [IgnoreDataMember]
        public Waer Zusatzwaehrung
        {
            get
            {
                // Uses fili_waer; OnPropertyChangedFuerLookupFelder maps a change of fili_waer to
                // a notification for this property.
                if (this.Suchen != null)
                    return (Waer)this.Suchen(this.ErzeugeID("waer_waer", this.fili_waer), typeof(Waer));
                else
                    return new Waer();
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Land-Abbildung
        /// </summary>
        public string land_bez
        {
            get
            {
                return _land_bez;
            }
            set
            {
                // Like every column setter in this class, this passes the property name as a
                // string literal together with the field and the new value by reference, so
                // renaming a property needs its literal renamed too.
                CheckPropertyChanged("land_bez", ref this._land_bez, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Spra-Abbildung
        /// </summary>
        public string spra_bez
        {
            get
            {
                return _spra_bez;
            }
            set
            {
                CheckPropertyChanged("spra_bez", ref this._spra_bez, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Waer-Abbildung
        /// </summary>
        public string waer_bez
        {
            get
            {
                return _waer_bez;
            }
            set
            {
                CheckPropertyChanged("waer_bez", ref this._waer_bez, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Waer-Abbildung
        /// </summary>
        public string waer_zusatz_bez
        {
            get
            {
                return _waer_zusatz_bez;
            }
            set
            {
                CheckPropertyChanged("waer_zusatz_bez", ref this._waer_zusatz_bez, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Vere-Abbildung
        /// </summary>
        public string vere_bez
        {
            get
            {
                return _vere_bez;
            }
            set
            {
                CheckPropertyChanged("vere_bez", ref this._vere_bez, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Prae-Abbildung
        /// </summary>
        public string prae_bez
        {
            get
            {
                return _prae_bez;
            }
            set
            {
                CheckPropertyChanged("prae_bez", ref this._prae_bez, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Prae-Abbildung
        /// </summary>
        public DateTime? prae_ab
        {
            get
            {
                return _prae_ab;
            }
            set
            {
                // prae_ab and prae_bis are nullable dates, so either one can be left null
                // independently of the other.
                CheckPropertyChanged("prae_ab", ref this._prae_ab, ref value);
            }
        }

        /// <summary>
        /// Suchfeld für LIKE-Suche in externe Schlüssel der zugeordneten Prae-Abbildung
        /// </summary>
        public DateTime? prae_bis
        {
            get
            {
                return _prae_bis;
            }
            set
            {
                CheckPropertyChanged("prae_bis", ref this._prae_bis, ref value);
            }
        }

        /// <summary>
        /// Liefert oder setzt die Filialgruppe.
        /// </summary>
        public string Filialgruppe
        {
            get => _Filialgruppe;
            set
            {
                // The field is assigned and OnPropertyChanged is called on every set, even with an
                // unchanged value, because no comparison happens here. The property name is taken
                // from the expression, so it follows renames.
                _Filialgruppe = value;
                OnPropertyChanged(() => Filialgruppe);
            }
        }

        /// <summary>
        /// Liefert oder setzt die Filialaustauschgruppe.
        /// </summary>
        public string Filialaustauschgruppe
        {
            get => _Filialaustauschgruppe;
            set
            {
                // Same direct assignment and expression-based OnPropertyChanged call as
                // Filialgruppe.
                _Filialaustauschgruppe = value;
                OnPropertyChanged(() => Filialaustauschgruppe);
            }
        }

        /// <summary>
        /// Replaces null in the three fields with string.Empty through their setters, so each
        /// replacement goes through CheckPropertyChanged like any other assignment. IsNullOrEmpty
        /// also matches an existing empty string, which is then reassigned the same value. All
        /// other string fields are left as they are, including null.
        /// </summary>
        public void SetzeNotNullFelderAufLeerstringWennSieNullSind()
        {
            if (String.IsNullOrEmpty(this.fili_datev_kost1)) { this.fili_datev_kost1 = string.Empty; }
            if (String.IsNullOrEmpty(this.fili_datev_kost2)) { this.fili_datev_kost2 = string.Empty; }
            if (String.IsNullOrEmpty(this.fili_figr)) { this.fili_figr = string.Empty; }
        }

        /// <summary>
        /// Abfangen, um die zugehörigen Lookup-Elemente ebenfalls als "veraendert" zu kennzeichnen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnPropertyChangedFuerLookupFelder(object sender, PropertyChangedEventArgs e)
        {
            // Only the first matching branch runs. The Sprache branch identifies fili_spr through
            // an expression, while the others compare string literals, so renaming fili_land,
            // fili_verein, fili_leitwaer or fili_waer needs the matching literal updated. Any
            // other property name raises nothing here.
            if (_IstProperty(e.PropertyName, () => fili_spr)) { this.RaisePropertyChanged(() => this.Sprache); }
            else if (e.PropertyName == "fili_land") { this.RaisePropertyChanged("Land"); }
            else if (e.PropertyName == "fili_verein") { this.RaisePropertyChanged("Verbundgruppe"); }
            else if (e.PropertyName == "fili_leitwaer") { this.RaisePropertyChanged("Filialwaehrung"); }
            else if (e.PropertyName == "fili_waer") { this.RaisePropertyChanged("Zusatzwaehrung"); }
        }

        /// <summary>
        /// ZusammenfassenderText aller wichtigen Daten dieser Datenklasse
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Null strings and a null fili_ztlg appear as empty text. For example, ILN 123,
            // fili_fili 12m, key 7, short name Mitte, false and null give: ILN 123, FilialNr 12,
            // KeyFili 7, Bez Mitte, Kommissionslager False, Zentrallager followed by nothing.
            return string.Format("ILN {0}, FilialNr {1}, KeyFili {2}, Bez {3}, Kommissionslager {4}, Zentrallager {5}", this.fili_ilnummer, this.fili_fili, this.fili_key_fili, this.fili_kurz, this.fili_kommissionslager, this.fili_ztlg);
        }

        /// <summary>
        /// Hier wird festgelgt, wie der eindeutige Schlüssel lautet
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID has a single entry named fili_key_fili, so two Fili objects with the same key
            // but different fili_fili values share an ID.
            return ErzeugeID("fili_key_fili", this.fili_key_fili);
        }

        /// <summary>
        /// Liefert oder setzt den Mandanten
        /// </summary>
        public byte Mandant
        {
            get
            {
                // Mandant is only a forwarder: reads and writes both go through fili_mandant, so a
                // change made through Mandant passes through CheckPropertyChanged under the name
                // fili_mandant.
                return fili_mandant;
            }
            set
            {
                fili_mandant = value;
            }
        }

        public byte fili_mandant
        {
            get {
                return _fili_mandant;
            }
            set
            {
                CheckPropertyChanged("fili_mandant", ref this._fili_mandant, ref value);
            }
        }

        public int fili_key_fili
        {
            get {
                return _fili_key_fili;
            }
            set
            {
                CheckPropertyChanged("fili_key_fili", ref this._fili_key_fili, ref value);
            }
        }

        [StringLaenge(3)]
        public string fili_spr
        {
            get {
                return _fili_spr;
            }
            set
            {
                CheckPropertyChanged("fili_spr", ref this._fili_spr, ref value);
            }
        }

        /// <summary>
        /// Decimal branch number behind Kennzeichen; KennzeichenInt rounds it, while KennzeichenStr
        /// keeps its scale.
        /// </summary>
        public decimal fili_fili
        {
            get {
                return _fili_fili;
            }
            set
            {
                CheckPropertyChanged("fili_fili", ref this._fili_fili, ref value);
            }
        }

        [StringLaenge(12)]
        public string fili_kurz
        {
            get {
                return _fili_kurz;
            }
            set
            {
                CheckPropertyChanged("fili_kurz", ref this._fili_kurz, ref value);
            }
        }

        public decimal? fili_aufs
        {
            get {
                return _fili_aufs;
            }
            set
            {
                CheckPropertyChanged("fili_aufs", ref this._fili_aufs, ref value);
            }
        }

        [StringLaenge(40)]
        public string fili_ettyp
        {
            get {
                return _fili_ettyp;
            }
            set
            {
                CheckPropertyChanged("fili_ettyp", ref this._fili_ettyp, ref value);
            }
        }

        [StringLaenge(3)]
        public string fili_verein
        {
            get {
                return _fili_verein;
            }
            set
            {
                CheckPropertyChanged("fili_verein", ref this._fili_verein, ref value);
            }
        }

        [StringLaenge(6)]
        public string fili_mitg
        {
            get {
                return _fili_mitg;
            }
            set
            {
                CheckPropertyChanged("fili_mitg", ref this._fili_mitg, ref value);
            }
        }

        [StringLaenge(16)]
        public string fili_ust_ident
        {
            get {
                return _fili_ust_ident;
            }
            set
            {
                CheckPropertyChanged("fili_ust_ident", ref this._fili_ust_ident, ref value);
            }
        }

        public string fili_memo
        {
            get {
                return _fili_memo;
            }
            set
            {
                CheckPropertyChanged("fili_memo", ref this._fili_memo, ref value);
            }
        }

        [StringLaenge(4)]
        public string fili_leitwaer
        {
            get {
                return _fili_leitwaer;
            }
            set
            {
                CheckPropertyChanged("fili_leitwaer", ref this._fili_leitwaer, ref value);
            }
        }

        [StringLaenge(4)]
        public string fili_waer
        {
            get {
                return _fili_waer;
            }
            set
            {
                CheckPropertyChanged("fili_waer", ref this._fili_waer, ref value);
            }
        }

        public bool? fili_ztlg
        {
            get {
                return _fili_ztlg;
            }
            set
            {
                CheckPropertyChanged("fili_ztlg", ref this._fili_ztlg, ref value);
            }
        }

        [StringLaenge(3)]
        public string fili_fiagr
        {
            get {
                return _fili_fiagr;
            }
            set
            {
                CheckPropertyChanged("fili_fiagr", ref this._fili_fiagr, ref value);
            }
        }

        public decimal? fili_ges_flaeche
        {
            get {
                return _fili_ges_flaeche;
            }
            set
            {
                CheckPropertyChanged("fili_ges_flaeche", ref this._fili_ges_flaeche, ref value);
            }
        }

        public decimal? fili_ver_flaeche
        {
            get {
                return _fili_ver_flaeche;
            }
            set
            {
                CheckPropertyChanged("fili_ver_flaeche", ref this._fili_ver_flaeche, ref value);
            }
        }

        public bool? fili_aktiv
        {
            get {
                return _fili_aktiv;
            }
            set
            {
                CheckPropertyChanged("fili_aktiv", ref this._fili_aktiv, ref value);
            }
        }

        /// <summary>
        /// Its value is the key handed to the Land lookup, and a change to it leads
        /// OnPropertyChangedFuerLookupFelder to raise Land.
        /// </summary>
        [StringLaenge(3)]
        public string fili_land
        {
            get {
                return _fili_land;
            }
            set
            {
                CheckPropertyChanged("fili_land", ref this._fili_land, ref value);
            }
        }

        public bool? fili_hpztlg
        {
            get {
                return _fili_hpztlg;
            }
            set
            {
                CheckPropertyChanged("fili_hpztlg", ref this._fili_hpztlg, ref value);
            }
        }

        [StringLaenge(3)]
        public string fili_ztlg_figr
        {
            get {
                return _fili_ztlg_figr;
            }
            set
            {
                CheckPropertyChanged("fili_ztlg_figr", ref this._fili_ztlg_figr, ref value);
            }
        }

        public short fili_editor
        {
            get {
                return _fili_editor;
            }
            set
            {
                CheckPropertyChanged("fili_editor", ref this._fili_editor, ref value);
            }
        }

        public DateTime fili_editdat
        {
            get {
                return _fili_editdat;
            }
            set
            {
                CheckPropertyChanged("fili_editdat", ref this._fili_editdat, ref value);
            }
        }

        [StringLaenge(14)]
        public string fili_ilnummer
        {
            get {
                return _fili_ilnummer;
            }
            set
            {
                CheckPropertyChanged("fili_ilnummer", ref this._fili_ilnummer, ref value);
            }
        }

        public bool? fili_direktliefer
        {
            get {
                return _fili_direktliefer;
            }
            set
            {
                CheckPropertyChanged("fili_direktliefer", ref this._fili_direktliefer, ref value);
            }
        }

        [StringLaenge(20)]
        public string fili_steuernummer
        {
            get {
                return _fili_steuernummer;
            }
            set
            {
                CheckPropertyChanged("fili_steuernummer", ref this._fili_steuernummer, ref value);
            }
        }

        [StringLaenge(50)]
        public string fili_betriebsfa
        {
            get {
                return _fili_betriebsfa;
            }
            set
            {
                CheckPropertyChanged("fili_betriebsfa", ref this._fili_betriebsfa, ref value);
            }
        }

        [StringLaenge(3)]
        public string fili_praemie
        {
            get {
                return _fili_praemie;
            }
            set
            {
                CheckPropertyChanged("fili_praemie", ref this._fili_praemie, ref value);
            }
        }

        public DateTime? fili_praedat
        {
            get {
                return _fili_praedat;
            }
            set
            {
                CheckPropertyChanged("fili_praedat", ref this._fili_praedat, ref value);
            }
        }

        public DateTime fili_anlagedatum
        {
            get {
                return _fili_anlagedatum;
            }
            set
            {
                CheckPropertyChanged("fili_anlagedatum", ref this._fili_anlagedatum, ref value);
            }
        }

        public short? fili_deleditor
        {
            get {
                return _fili_deleditor;
            }
            set
            {
                CheckPropertyChanged("fili_deleditor", ref this._fili_deleditor, ref value);
            }
        }

        public DateTime? fili_deldat
        {
            get {
                return _fili_deldat;
            }
            set
            {
                CheckPropertyChanged("fili_deldat", ref this._fili_deldat, ref value);
            }
        }

        [StringLaenge(15)]
        public string fili_datev_kost1
        {
            get {
                return _fili_datev_kost1;
            }
            set
            {
                CheckPropertyChanged("fili_datev_kost1", ref this._fili_datev_kost1, ref value);
            }
        }

        [StringLaenge(15)]
        public string fili_datev_kost2
        {
            get {
                return _fili_datev_kost2;
            }
            set
            {
                CheckPropertyChanged("fili_datev_kost2", ref this._fili_datev_kost2, ref value);
            }
        }

        [StringLaenge(3)]
        public string fili_figr
        {
            get {
                return _fili_figr;
            }
            set
            {
                CheckPropertyChanged("fili_figr", ref this._fili_figr, ref value);
            }
        }

        public short fili_efnet_status
        {
            get {
                return _fili_efnet_status;
            }
            set
            {
                CheckPropertyChanged("fili_efnet_status", ref this._fili_efnet_status, ref value);
            }
        }

        public bool? fili_etikettendruck
        {
            get {
                return _fili_etikettendruck;
            }
            set
            {
                CheckPropertyChanged("fili_etikettendruck", ref this._fili_etikettendruck, ref value);
            }
        }

        public decimal fili_deco_relationid
        {
            get {
                return _fili_deco_relationid;
            }
            set
            {
                CheckPropertyChanged("fili_deco_relationid", ref this._fili_deco_relationid, ref value);
            }
        }

        public decimal fili_deco_storeid
        {
            get {
                return _fili_deco_storeid;
            }
            set
            {
                CheckPropertyChanged("fili_deco_storeid", ref this._fili_deco_storeid, ref value);
            }
        }

        public byte fili_deco_gebe
        {
            get {
                return _fili_deco_gebe;
            }
            set
            {
                CheckPropertyChanged("fili_deco_gebe", ref this._fili_deco_gebe, ref value);
            }
        }

        public short? fili_ansart_retoure
        {
            get {
                return _fili_ansart_retoure;
            }
            set
            {
                CheckPropertyChanged("fili_ansart_retoure", ref this._fili_ansart_retoure, ref value);
            }
        }

        public bool fili_kommissionslager
        {
            get {
                return _fili_kommissionslager;
            }
            set
            {
                CheckPropertyChanged("fili_kommissionslager", ref this._fili_kommissionslager, ref value);
            }
        }

        public bool fili_onlinefiliale
        {
            get {
                return _fili_onlinefiliale;
            }
            set
            {
                CheckPropertyChanged("fili_onlinefiliale", ref this._fili_onlinefiliale, ref value);
            }
        }

        /// <summary>
        /// IDataErrorInfo - Interface: provides a custom error message 
        /// indicating what is wrong with this object as a whole.
        /// https://docs.microsoft.com/en-us/dotnet/api/system.componentmodel.idataerrorinfo
        /// </summary>
        public string Error
        {
            // An empty column name asks ErmittleFehlermeldung for the object-level message. The
            // indexer below passes the column name instead, and both use the same static
            // FiliPruefung.
            get { return this.ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// IDataErrorInfo - Interface: provides the error message indicating what is wrong with 
        /// this object for the property by the given name.
        /// https://docs.microsoft.com/en-us/dotnet/api/system.componentmodel.idataerrorinfo
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName] { get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        /// <summary>
        /// Übergibt die für diese Abbildung spezifische Prüfungsklasse
        /// </summary>
        private static readonly IPruefung _Pruefung = new FiliPruefung();

        /// <summary>
        /// Assigns nothing, so strings and nullable fields start as null, numbers as 0 and dates as
        /// DateTime.MinValue; _Pruefung is static and shared by all instances.
        /// </summary>
        public Fili()
        {
        }
    }
}
