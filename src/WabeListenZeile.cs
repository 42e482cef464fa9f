/*
 * Holds one row of a WABE list as a flat set of private fields, each backing one public property
 * whose setter passes the field and the new value by reference to CheckPropertyChanged from
 * AbbildungBasis instead of assigning them. A few read-only properties turn the stored DateTime
 * values into date-only values or display text. OnPropertyChangedFuerLookupFelder listens for
 * changes to two of those dates and raises a change for the matching derived property, so views
 * bound to the derived value refresh too. Equality and hashing cover every backing field plus
 * Mandant, so two separate instances with the same content compare equal and hash alike. The
 * identity members from AbbildungBasis (Kennzeichen, Schluessel, Bezeichnung) return one constant
 * for every row.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using GlobaleDefinitionen.Interfaces;

// ReSharper disable once CheckNamespace
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Zeile einer WABE-Liste
    /// </summary>
    public class WabeListenZeile : AbbildungBasis, IAbbildung, IEquatable<WabeListenZeile>
    {

        #region private Felder

        /// <summary>
        /// No field has an initializer and the class declares no constructor, so a new row starts
        /// with CLR defaults: 0 for the numeric types, false for bool, null for strings and
        /// nullable types, and DateTime.MinValue for the dates. Any field filled later goes through
        /// its property setter and so through CheckPropertyChanged.
        /// </summary>
        private int _agru_key_agru;
        private string _bkor_absa;
        private string _absa_bez;
        /// <summary>
        /// The three dates are non-nullable, so a missing date can only appear as
        /// DateTime.MinValue. Buchungsdatum, Erfassungsdatum, Aenderungsdatum and Aenderungszeit
        /// pass that value on as a real date or text, never as null or an empty string.
        /// </summary>
        private DateTime _bkor_budat;
        private DateTime _bkor_Anlagedatum;
        private DateTime _bkor_editdat;
        /// <summary>
        /// A byte holds only 0 through 255. A wider source value must be cast before it is
        /// assigned, and an unchecked cast wraps, so 256 becomes 0 and 257 becomes 1 without an
        /// error.
        /// </summary>
        private byte _bkor_buchart;
        private string _uebe_kurz;
        private string _uebe_bez;
        private string _bkor_anr;
        private string _bkor_lianr;
        private string _bkor_libez;
        /// <summary>
        /// This field is nullable, unlike the plain int keys around it. Equals therefore tells null
        /// apart from 0, but GetHashCode gives both the same contribution, because
        /// Nullable&lt;int&gt;.GetHashCode returns 0 for null and an int 0 hashes to 0.
        /// </summary>
        private int? _bkor_bestnr;
        private int _bkor_key_lief;
        private int _herst_herst;
        private string _herst_kurz;
        private int _lief_lief;
        private string _lief_kurz;
        private string _bkor_trademark;
        private string _trmk_bez;
        private int _bkor_menge;
        private string _grps_druck;
        /// <summary>
        /// The price fields use decimal, so base-10 amounts such as 0.10 are stored exactly and
        /// sums of them do not pick up binary rounding errors. Nothing in this class links the
        /// gross, net and cost values to each other.
        /// </summary>
        private Decimal _bkor_ek_brutto;
        private Decimal _bkor_ek_netto;
        private Decimal _bkor_ek_kosten;
        private Decimal _bkor_vk_ist_brutto;
        private Decimal _bkor_vk_ist_netto;
        private Decimal _bkor_vk_soll_charge_brutto;

        /// <summary>
        /// _arvk_mond is stored like the other price fields, and nothing in this class derives it
        /// from them or checks it against them.
        /// </summary>
        private Decimal _arvk_mond;

        private string _bkor_Redgru;
        private string _redu_bez;
        private int _pers_pers;
        private string _pers_kurz;
        private string _benu_login;
        private int _kund_kund;
        private string _kund_kurz;
        private string _bkor_BuchGrund;
        private string _bugr_bez;
        private string _bkop_Auftragsnr;
        private string _bkop_Auftrag_Lief;
        /// <summary>
        /// A short? holds -32768 through 32767, or null. A larger source number must be cast, and
        /// in an unchecked context the cast wraps; 32768 becomes -32768.
        /// </summary>
        private short? _bkor_best_lfd_nr;
        private string _wkop_Lieferschein_Lief;
        private string _aaus_bild_name;
        private string _bkor_gg;
        private byte _sais_saison;
        private string _sais_bez;
        private int _agru_matchcode;
        private string _bkor_farbe;
        private string _farb_bez;
        private string _bkor_weite;
        private string _weit_bez;
        private string _bkor_warengrp;
        private string _wgru_bez;
        private string _bkor_katalognr;
        private string _bkor_Fedas;
        private string _ftext_bez;
        private string _bkor_ferl;
        private string _ferl_Bez;
        private string _bkor_fkat;
        private string _fkat_Bez;
        private string _bkor_fhpt;
        private string _fhpt_Bez;
        private string _bkor_funt;
        private string _funt_Bez;
        private string _bkor_branche;
        private string _bran_bez;
        private int? _agru_valuta;
        private string _bkor_risiko;
        private string _risi_bez;
        private string _agru_ursprungsland;
        private string _bkor_matr;
        private string _matr_bez;
        private string _bkor_form;
        private string _form_bez;
        private string _bkor_erlebnis;
        private string _erle_bez;
        private string _aaus_OrderNr;
        private string _bkor_sohle;
        private string _sohl_bez;
        private int? _aaus_lagernum;
        private string _bkor_lagerplatz;
        private string _lage_bez;
        private string _OrgFarbBez;
        private string _OrgMatrBez;
        /// <summary>
        /// This flag has three states: true, false and null. Equals compares it with
        /// Nullable&lt;bool&gt;.Equals, so null equals only null. In GetHashCode, null and false
        /// both contribute 0, so those two states only collide in the hash.
        /// </summary>
        private bool? _aaus_NOS_Aktiv;
        private bool _agru_edi_artikel;
        private byte? _bkor_jzkz;
        private string _jzkz_bez;
        private bool _agru_schaufensterartikel;
        /// <summary>
        /// _Rabatt, _SollKalk, _Rohertrag and _RohertragInProzent are plain stored values. No code
        /// here computes them from the purchase or sale prices, so whoever fills the row decides
        /// whether they agree with those prices.
        /// </summary>
        private decimal _Rabatt;
        private decimal _SollKalk;
        /// <summary>
        /// Equals compares this nullable decimal with ==, so null is never equal to 0m or to any
        /// other amount.
        /// </summary>
        private decimal? _bkor_vk_reduzierung;
        private decimal _bkor_vk_akt_brutto;
        private string _bkor_Referenz;
        private int _bkor_key_fili;
        /// <summary>
        /// Stored as byte?, so an unset value (null) stays distinct from 0 in Equals. Nothing in
        /// this class reads this flag to derive other values.
        /// </summary>
        private byte? _bkor_kasse;
        private int? _bkor_key_kast;
        private int? _bkor_bonnr;

        private string _bkor_bestandsart;

        private string _bkor_memo;

        /// <summary>
        /// _fili_fili is nullable while _bkor_key_fili is a plain int. The two are set and compared
        /// independently, and no code here copies one into the other.
        /// </summary>
        private int? _fili_fili;

        private string _fili_kurz;

        private int? _fili_fili_partner;

        private string _fili_kurz_partner;

        private decimal _Rohertrag;

        private decimal _RohertragInProzent;
        private string _agru_ettyp;
        private string _aean_ean13;
        private string _IposBarcode;
        private string _attr_selviro_lieferantenanr;


        #endregion private Felder

        /// <summary>
        /// The text shows only bkor_Referenz, so two rows with the same reference look identical in
        /// a debugger or a plain list, even when other fields differ.
        /// </summary>
        public override string ToString()
        {
            // string.Format writes a null argument as empty text, so a row without a reference
            // renders as "Referenz: " with nothing after it and does not throw.
            return string.Format("Referenz: {0}", bkor_Referenz);
        }

        /// <summary>
        /// informell
        /// </summary>
        public int agru_key_agru
        {
            // Every getter of a stored field returns that field directly. Only the derived date
            // and text properties and the constant identity overrides further down compute their
            // result.
            get { return _agru_key_agru; }
            set
            {
                // The lambda names the property through an expression instead of a string literal,
                // so a rename that misses this line fails to compile rather than passing a stale
                // name. The setter assigns nothing itself: the field and the incoming value go by
                // reference, and CheckPropertyChanged decides whether _agru_key_agru changes.
                // Every setter below uses the same pattern with its own property and field.
                CheckPropertyChanged(() => agru_key_agru, ref _agru_key_agru, ref value);
            }
        }

        /// <summary>
        /// Absatz/Abteilung
        /// </summary>
        public string bkor_absa
        {
            get { return _bkor_absa; }
            set
            {
                // The expression and the field passed by reference must belong to the same
                // property. The setter cannot detect a mismatched pair, so copying a setter line
                // without adapting both would report or store under the wrong member.
                CheckPropertyChanged(() => bkor_absa, ref _bkor_absa, ref value);
            }
        }

        /// <summary>
        /// absa_bez has no doc comment but follows the same setter pattern. It is stored separately
        /// from bkor_absa, and nothing here keeps the code and its description in step.
        /// </summary>
        public string absa_bez
        {
            get { return _absa_bez; }
            set { CheckPropertyChanged(() => absa_bez, ref _absa_bez, ref value); }
        }

        /// <summary>
        /// Datum der letzten Buchung
        /// </summary>
        public DateTime bkor_budat
        {
            // Returns the full stored date and time. Buchungsdatum below exposes only the date
            // part of this same value.
            get { return _bkor_budat; }
            // OnPropertyChangedFuerLookupFelder checks for this property's name, and when it
            // receives that change it also raises a change for Buchungsdatum, so bindings to the
            // date-only view see the new value.
            set { CheckPropertyChanged(() => bkor_budat, ref _bkor_budat, ref value); }
        }

        /// <summary>
        /// Erfassungsdatum
        /// </summary>
        public DateTime bkor_Anlagedatum
        {
            // Returns date and time as stored. Erfassungsdatum exposes the same value with the
            // time cut to midnight.
            get { return _bkor_Anlagedatum; }
            // A change reported under this name makes OnPropertyChangedFuerLookupFelder also raise
            // a change for Erfassungsdatum, which has no setter of its own.
            set { CheckPropertyChanged(() => bkor_Anlagedatum, ref _bkor_Anlagedatum, ref value); }
        }

        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public DateTime bkor_editdat
        {
            // bkor_editdat is the single source for both Aenderungsdatum and Aenderungszeit, which
            // format this one stored value in two ways.
            get { return _bkor_editdat; }
            // Setting this field to DateTime.MinValue, or leaving it unset, makes both derived
            // texts show that minimum value instead of an empty string.
            set { CheckPropertyChanged(() => bkor_editdat, ref _bkor_editdat, ref value); }
        }

        /// <summary>
        /// Datum der letzten Änderung im Format 'tt.mm.jjjj'
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public string Aenderungsdatum
        {
            // In a custom format string the dots are literal characters, so the separators stay
            // dots in every culture, while the digits and year follow the current culture's
            // calendar. For example, day 5 of month 3 gives "05.03." followed by the four-digit
            // year.
            get { return bkor_editdat.ToString("dd.MM.yyyy"); }
        }

        /// <summary>
        /// Zeit der letzten Änderung im Format 'HH:mm:ss'
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public string Aenderungszeit
        {
            // HH uses the 24-hour clock, so 2:07:09 in the afternoon becomes "14:07:09". In a
            // custom format the ':' is replaced by the current culture's time separator, and
            // fractions of a second are dropped.
            get { return bkor_editdat.ToString("HH:mm:ss"); }
        }

        /// <summary>
        /// Buchart für externe Nutzung : <p />
        ///     1 = WBE <p />
        ///     2 = WUE <p />
        /// </summary>
        public byte bkor_buchart
        {
            // Nothing in this class limits the value to the codes listed above; any byte from 0 to
            // 255 reaches CheckPropertyChanged.
            get { return _bkor_buchart; }
            set { CheckPropertyChanged(() => bkor_buchart, ref _bkor_buchart, ref value); }
        }

        /// <summary>
        /// Ueberweisende (Kurzbezeichnung)
        /// </summary>
        public string uebe_kurz
        {
            // uebe_kurz and uebe_bez are stored as two independent strings, and a new short name
            // does not refresh the long one.
            get { return _uebe_kurz; }
            set { CheckPropertyChanged(() => uebe_kurz, ref _uebe_kurz, ref value); }
        }

        /// <summary>
        /// Ueberweisende (Bezeichnung)
        /// </summary>
        public string uebe_bez
        {
            get { return _uebe_bez; }
            set { CheckPropertyChanged(() => uebe_bez, ref _uebe_bez, ref value); }
        }

        /// <summary>
        /// Interner Belegnummer des Händlers
        /// </summary>
        public string bkor_anr
        {
            // bkor_anr and bkor_lianr are both strings, so leading zeros and letters survive as
            // written. Equality treats different spelling or case as different numbers.
            get { return _bkor_anr; }
            set { CheckPropertyChanged(() => bkor_anr, ref _bkor_anr, ref value); }
        }

        /// <summary>
        /// externe Belegnummer
        /// </summary>
        public string bkor_lianr
        {
            get { return _bkor_lianr; }
            set { CheckPropertyChanged(() => bkor_lianr, ref _bkor_lianr, ref value); }
        }

        /// <summary>
        /// Beschreibung der externen Belegnummer
        /// </summary>
        public string bkor_libez
        {
            get { return _bkor_libez; }
            set { CheckPropertyChanged(() => bkor_libez, ref _bkor_libez, ref value); }
        }

        /// <summary>
        /// Bestelllistennummer
        /// </summary>
        public int? bkor_bestnr
        {
            // A null value here stays distinct from 0 in Equals, so rows without a list number and
            // rows with number 0 never compare equal.
            get { return _bkor_bestnr; }
            set { CheckPropertyChanged(() => bkor_bestnr, ref _bkor_bestnr, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public int bkor_key_lief
        {
            // bkor_key_lief and lief_lief are two separate ints. No code here copies one into the
            // other or checks that they match.
            get { return _bkor_key_lief; }
            set { CheckPropertyChanged(() => bkor_key_lief, ref _bkor_key_lief, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public int herst_herst
        {
            // herst_herst is an int and defaults to 0 when the row is never given a value.
            get { return _herst_herst; }
            set { CheckPropertyChanged(() => herst_herst, ref _herst_herst, ref value); }
        }

        /// <summary>
        /// Herstellerbezeichnung
        /// </summary>
        public string herst_kurz
        {
            get { return _herst_kurz; }
            set { CheckPropertyChanged(() => herst_kurz, ref _herst_kurz, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public int lief_lief
        {
            // lief_lief defaults to 0, like every plain int field, so an unfilled row cannot be
            // told apart from one filled with 0.
            get { return _lief_lief; }
            set { CheckPropertyChanged(() => lief_lief, ref _lief_lief, ref value); }
        }

        /// <summary>
        /// Lieferantenbezeichnung
        /// </summary>
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged(() => lief_kurz, ref _lief_kurz, ref value); }
        }

        /// <summary>
        /// Trademark
        /// </summary>
        public string bkor_trademark
        {
            // bkor_trademark and trmk_bez form a code/description pair that is set independently;
            // changing the code leaves the description as it was.
            get { return _bkor_trademark; }
            set { CheckPropertyChanged(() => bkor_trademark, ref _bkor_trademark, ref value); }
        }

        /// <summary>
        /// Trademark-Bezeichnung
        /// </summary>
        public string trmk_bez
        {
            get { return _trmk_bez; }
            set { CheckPropertyChanged(() => trmk_bez, ref _trmk_bez, ref value); }
        }

        /// <summary>
        /// Artikelmenge
        /// </summary>
        public int bkor_menge
        {
            // bkor_menge is a signed int, and nothing in this class rejects 0 or negative
            // quantities.
            get { return _bkor_menge; }
            set { CheckPropertyChanged(() => bkor_menge, ref _bkor_menge, ref value); }
        }

        /// <summary>
        /// Werbestempel
        /// </summary>
        public string grps_druck
        {
            // grps_druck is kept as free text; the class does no formatting or trimming on it.
            get { return _grps_druck; }
            set { CheckPropertyChanged(() => grps_druck, ref _grps_druck, ref value); }
        }

        /// <summary>
        /// Einkaufspreis, brutto
        /// </summary>
        public decimal bkor_ek_brutto
        {
            // The gross and net purchase prices are stored side by side, and no code here derives
            // one from the other or checks their ratio.
            get { return _bkor_ek_brutto; }
            set { CheckPropertyChanged(() => bkor_ek_brutto, ref _bkor_ek_brutto, ref value); }
        }

        /// <summary>
        /// Einkaufspreis, netto
        /// </summary>
        public decimal bkor_ek_netto
        {
            get { return _bkor_ek_netto; }
            set { CheckPropertyChanged(() => bkor_ek_netto, ref _bkor_ek_netto, ref value); }
        }

        /// <summary>
        /// Nebenkosten pro Stk.
        /// </summary>
        public decimal bkor_ek_kosten
        {
            // bkor_ek_kosten is a separate amount, and nothing in this class adds it to the
            // purchase prices.
            get { return _bkor_ek_kosten; }
            set { CheckPropertyChanged(() => bkor_ek_kosten, ref _bkor_ek_kosten, ref value); }
        }

        /// <summary>
        /// Verkaufspreis
        /// </summary>
        public decimal bkor_vk_ist_brutto
        {
            // The actual sale price fields, gross and net, are stored independently, like the
            // purchase prices.
            get { return _bkor_vk_ist_brutto; }
            set { CheckPropertyChanged(() => bkor_vk_ist_brutto, ref _bkor_vk_ist_brutto, ref value); }
        }

        /// <summary>
        /// Verkaufspreis Netto
        /// </summary>
        public decimal bkor_vk_ist_netto
        {
            get { return _bkor_vk_ist_netto; }
            set { CheckPropertyChanged(() => bkor_vk_ist_netto, ref _bkor_vk_ist_netto, ref value); }
        }

        /// <summary>
        /// Soll-Preis aus Charge
        /// </summary>
        public decimal bkor_vk_soll_charge_brutto
        {
            // This target price is stored alongside the actual price, and the class does not
            // compare or reconcile the two.
            get { return _bkor_vk_soll_charge_brutto; }
            set { CheckPropertyChanged(() => bkor_vk_soll_charge_brutto, ref _bkor_vk_soll_charge_brutto, ref value); }
        }

        /// <summary>
        /// Verkaufspreis des Monats
        /// </summary>
        public decimal arvk_mond
        {
            // arvk_mond is a stored decimal that defaults to 0m, with no link to the other sale
            // prices in this class.
            get { return _arvk_mond; }
            set { CheckPropertyChanged(() => arvk_mond, ref _arvk_mond, ref value); }
        }

        /// <summary>
        /// informell - Reduzierungsgrund
        /// </summary>
        public string bkor_Redgru
        {
            // bkor_Redgru and redu_bez are a code/description pair set independently; changing the
            // code does not clear or refresh the description.
            get { return _bkor_Redgru; }
            set { CheckPropertyChanged(() => bkor_Redgru, ref _bkor_Redgru, ref value); }
        }

        /// <summary>
        /// Reduzierungsgrund Bezeichnung
        /// </summary>
        public string redu_bez
        {
            get { return _redu_bez; }
            set { CheckPropertyChanged(() => redu_bez, ref _redu_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public int pers_pers
        {
            // pers_pers is an int key that is separate from pers_kurz and benu_login, and none of
            // the three is derived from the others here.
            get { return _pers_pers; }
            set { CheckPropertyChanged(() => pers_pers, ref _pers_pers, ref value); }
        }

        /// <summary>
        /// Personalkürzel
        /// </summary>
        public string pers_kurz
        {
            get { return _pers_kurz; }
            set { CheckPropertyChanged(() => pers_kurz, ref _pers_kurz, ref value); }
        }

        /// <summary>
        /// benu_login has no doc comment; it follows the same setter pattern as the documented
        /// properties.
        /// </summary>
        public string benu_login
        {
            get { return _benu_login; }
            set { CheckPropertyChanged(() => benu_login, ref _benu_login, ref value); }
        }

        /// <summary>
        /// Kunden Nummer
        /// </summary>
        public int kund_kund
        {
            // kund_kund is a plain int, so a row without a customer carries 0 rather than null.
            get { return _kund_kund; }
            set { CheckPropertyChanged(() => kund_kund, ref _kund_kund, ref value); }
        }

        /// <summary>
        /// Kunden Kurzbezeichnung
        /// </summary>
        public string kund_kurz
        {
            get { return _kund_kurz; }
            set { CheckPropertyChanged(() => kund_kurz, ref _kund_kurz, ref value); }
        }

        /// <summary>
        /// Kennzeichen des Buchungsgrundes
        /// </summary>
        public string bkor_BuchGrund
        {
            // bkor_BuchGrund and bugr_bez form another independent code/description pair.
            get { return _bkor_BuchGrund; }
            set { CheckPropertyChanged(() => bkor_BuchGrund, ref _bkor_BuchGrund, ref value); }
        }

        /// <summary>
        /// Beschreibung des Buchungsgrundes
        /// </summary>
        public string bugr_bez
        {
            get { return _bugr_bez; }
            set { CheckPropertyChanged(() => bugr_bez, ref _bugr_bez, ref value); }
        }

        /// <summary>
        /// Bestell-Nummer
        /// </summary>
        public string bkop_Auftragsnr
        {
            // bkop_Auftragsnr and bkop_Auftrag_Lief are two separate strings, and the class keeps
            // no relation between them.
            get { return _bkop_Auftragsnr; }
            set { CheckPropertyChanged(() => bkop_Auftragsnr, ref _bkop_Auftragsnr, ref value); }
        }

        /// <summary>
        /// Bestell-Nummer des Lieferanten (Auftrag)
        /// </summary>
        public string bkop_Auftrag_Lief
        {
            get { return _bkop_Auftrag_Lief; }
            set { CheckPropertyChanged(() => bkop_Auftrag_Lief, ref _bkop_Auftrag_Lief, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public short? bkor_best_lfd_nr
        {
            // Nullable short: null means no value and compares unequal to 0 in Equals.
            get { return _bkor_best_lfd_nr; }
            set { CheckPropertyChanged(() => bkor_best_lfd_nr, ref _bkor_best_lfd_nr, ref value); }
        }

        /// <summary>
        /// Lieferanten-Lieferschein-Nummer
        /// </summary>
        public string wkop_Lieferschein_Lief
        {
            // wkop_Lieferschein_Lief is stored as given, with no format check here.
            get { return _wkop_Lieferschein_Lief; }
            set { CheckPropertyChanged(() => wkop_Lieferschein_Lief, ref _wkop_Lieferschein_Lief, ref value); }
        }

        /// <summary>
        /// Bildname
        /// </summary>
        public string aaus_bild_name
        {
            // aaus_bild_name is a plain string; this class neither loads nor checks anything
            // through it.
            get { return _aaus_bild_name; }
            set { CheckPropertyChanged(() => aaus_bild_name, ref _aaus_bild_name, ref value); }
        }

        /// <summary>
        /// Art der Ware
        /// </summary>
        public string bkor_gg
        {
            // bkor_gg is a free string code, and no list of allowed values is checked here.
            get { return _bkor_gg; }
            set { CheckPropertyChanged(() => bkor_gg, ref _bkor_gg, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public byte sais_saison
        {
            // sais_saison is a byte, so it holds values 0 to 255 only; sais_bez is its separately
            // stored description.
            get { return _sais_saison; }
            set { CheckPropertyChanged(() => sais_saison, ref _sais_saison, ref value); }
        }

        /// <summary>
        /// Saison Bezeichnung
        /// </summary>
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged(() => sais_bez, ref _sais_bez, ref value); }
        }

        /// <summary>
        /// Matchcode
        /// </summary>
        public int agru_matchcode
        {
            // agru_matchcode is an int, so leading zeros of a source code are lost when it is
            // stored.
            get { return _agru_matchcode; }
            set { CheckPropertyChanged(() => agru_matchcode, ref _agru_matchcode, ref value); }
        }

        /// <summary>
        /// Farbe
        /// </summary>
        public string bkor_farbe
        {
            // bkor_farbe and farb_bez are a code/description pair that the class keeps
            // independent.
            get { return _bkor_farbe; }
            set { CheckPropertyChanged(() => bkor_farbe, ref _bkor_farbe, ref value); }
        }

        /// <summary>
        /// Farb Bezeichnung
        /// </summary>
        public string farb_bez
        {
            get { return _farb_bez; }
            set { CheckPropertyChanged(() => farb_bez, ref _farb_bez, ref value); }
        }

        /// <summary>
        /// Weite
        /// </summary>
        public string bkor_weite
        {
            // bkor_weite and weit_bez are likewise set independently of each other.
            get { return _bkor_weite; }
            set { CheckPropertyChanged(() => bkor_weite, ref _bkor_weite, ref value); }
        }

        /// <summary>
        /// Weite Bezeichnung
        /// </summary>
        public string weit_bez
        {
            get { return _weit_bez; }
            set { CheckPropertyChanged(() => weit_bez, ref _weit_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_warengrp
        {
            // bkor_warengrp and wgru_bez form another independent code/description pair.
            get { return _bkor_warengrp; }
            set { CheckPropertyChanged(() => bkor_warengrp, ref _bkor_warengrp, ref value); }
        }

        /// <summary>
        /// Warengruppen Bezeichnung
        /// </summary>
        public string wgru_bez
        {
            get { return _wgru_bez; }
            set { CheckPropertyChanged(() => wgru_bez, ref _wgru_bez, ref value); }
        }

        /// <summary>
        /// Katalognummer
        /// </summary>
        public string bkor_katalognr
        {
            // bkor_katalognr is a string, so catalog numbers with letters or leading zeros are
            // kept exactly.
            get { return _bkor_katalognr; }
            set { CheckPropertyChanged(() => bkor_katalognr, ref _bkor_katalognr, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_Fedas
        {
            // bkor_Fedas and ftext_bez are stored as separate strings, and the description is not
            // looked up from the code here.
            get { return _bkor_Fedas; }
            set { CheckPropertyChanged(() => bkor_Fedas, ref _bkor_Fedas, ref value); }
        }

        /// <summary>
        /// Fedas Bezeichnung
        /// </summary>
        public string ftext_bez
        {
            get { return _ftext_bez; }
            set { CheckPropertyChanged(() => ftext_bez, ref _ftext_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_ferl
        {
            // The four pairs bkor_ferl/ferl_Bez, bkor_fkat/fkat_Bez, bkor_fhpt/fhpt_Bez and
            // bkor_funt/funt_Bez all follow the same rule: code and text are set separately.
            get { return _bkor_ferl; }
            set { CheckPropertyChanged(() => bkor_ferl, ref _bkor_ferl, ref value); }
        }

        /// <summary>
        /// Festlegung Erlösart für Ferl
        /// </summary>
        public string ferl_Bez
        {
            get { return _ferl_Bez; }
            set { CheckPropertyChanged(() => ferl_Bez, ref _ferl_Bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_fkat
        {
            get { return _bkor_fkat; }
            set { CheckPropertyChanged(() => bkor_fkat, ref _bkor_fkat, ref value); }
        }

        /// <summary>
        /// Festlegung Kategorie
        /// </summary>
        public string fkat_Bez
        {
            get { return _fkat_Bez; }
            set { CheckPropertyChanged(() => fkat_Bez, ref _fkat_Bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_fhpt
        {
            get { return _bkor_fhpt; }
            set { CheckPropertyChanged(() => bkor_fhpt, ref _bkor_fhpt, ref value); }
        }

        /// <summary>
        /// Festlegung Hauptgruppe
        /// </summary>
        public string fhpt_Bez
        {
            get { return _fhpt_Bez; }
            set { CheckPropertyChanged(() => fhpt_Bez, ref _fhpt_Bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_funt
        {
            get { return _bkor_funt; }
            set { CheckPropertyChanged(() => bkor_funt, ref _bkor_funt, ref value); }
        }

        /// <summary>
        /// Festlegung Untergruppe
        /// </summary>
        public string funt_Bez
        {
            get { return _funt_Bez; }
            set { CheckPropertyChanged(() => funt_Bez, ref _funt_Bez, ref value); }
        }

        /// <summary>
        /// Branche
        /// </summary>
        public string bkor_branche
        {
            // bkor_branche and bran_bez are independent; a description may stay from an earlier
            // code if only the code is reassigned.
            get { return _bkor_branche; }
            set { CheckPropertyChanged(() => bkor_branche, ref _bkor_branche, ref value); }
        }

        /// <summary>
        /// Branchen Bezeichnung
        /// </summary>
        public string bran_bez
        {
            get { return _bran_bez; }
            set { CheckPropertyChanged(() => bran_bez, ref _bran_bez, ref value); }
        }

        /// <summary>
        /// Valuta-Kennzahl
        /// </summary>
        public int? agru_valuta
        {
            // agru_valuta is nullable, so an unset valuta stays distinct from 0 in Equals.
            get { return _agru_valuta; }
            set { CheckPropertyChanged(() => agru_valuta, ref _agru_valuta, ref value); }
        }

        /// <summary>
        /// Risiknokennzeichen
        /// </summary>
        public string bkor_risiko
        {
            // bkor_risiko and risi_bez form another independent code/description pair.
            get { return _bkor_risiko; }
            set { CheckPropertyChanged(() => bkor_risiko, ref _bkor_risiko, ref value); }
        }

        /// <summary>
        /// Kurzbezeichnung Risikokennzeichen
        /// </summary>
        public string risi_bez
        {
            get { return _risi_bez; }
            set { CheckPropertyChanged(() => risi_bez, ref _risi_bez, ref value); }
        }

        /// <summary>
        /// Abweichendes Ursprungsland  (Codierung nach DIN ISO)
        /// </summary>
        public string agru_ursprungsland
        {
            // The country code is kept as text, and this class does no check on its length or
            // format.
            get { return _agru_ursprungsland; }
            set { CheckPropertyChanged(() => agru_ursprungsland, ref _agru_ursprungsland, ref value); }
        }

        /// <summary>
        /// Material Kennzeichen
        /// </summary>
        public string bkor_matr
        {
            // bkor_matr/matr_bez, bkor_form/form_bez and bkor_erlebnis/erle_bez are all
            // code/description pairs set independently.
            get { return _bkor_matr; }
            set { CheckPropertyChanged(() => bkor_matr, ref _bkor_matr, ref value); }
        }

        /// <summary>
        /// Material Kurzbezeichnung
        /// </summary>
        public string matr_bez
        {
            get { return _matr_bez; }
            set { CheckPropertyChanged(() => matr_bez, ref _matr_bez, ref value); }
        }

        /// <summary>
        /// Form Kennzeichen
        /// </summary>
        public string bkor_form
        {
            get { return _bkor_form; }
            set { CheckPropertyChanged(() => bkor_form, ref _bkor_form, ref value); }
        }

        /// <summary>
        /// WUE-Form Kurzbezeichnung
        /// </summary>
        public string form_bez
        {
            get { return _form_bez; }
            set { CheckPropertyChanged(() => form_bez, ref _form_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_erlebnis
        {
            get { return _bkor_erlebnis; }
            set { CheckPropertyChanged(() => bkor_erlebnis, ref _bkor_erlebnis, ref value); }
        }

        /// <summary>
        /// Erlebnis Bezeichnung
        /// </summary>
        public string erle_bez
        {
            get { return _erle_bez; }
            set { CheckPropertyChanged(() => erle_bez, ref _erle_bez, ref value); }
        }

        /// <summary>
        /// EDI Bestellnummer
        /// </summary>
        public string aaus_OrderNr
        {
            // aaus_OrderNr is a plain string with no format check here.
            get { return _aaus_OrderNr; }
            set { CheckPropertyChanged(() => aaus_OrderNr, ref _aaus_OrderNr, ref value); }
        }

        /// <summary>
        /// Codierung Sohle
        /// </summary>
        public string bkor_sohle
        {
            // bkor_sohle and sohl_bez are independent, like the other code/description pairs.
            get { return _bkor_sohle; }
            set { CheckPropertyChanged(() => bkor_sohle, ref _bkor_sohle, ref value); }
        }

        /// <summary>
        /// Sohle Kurzbezeichnung
        /// </summary>
        public string sohl_bez
        {
            get { return _sohl_bez; }
            set { CheckPropertyChanged(() => sohl_bez, ref _sohl_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public int? aaus_lagernum
        {
            // aaus_lagernum is nullable, so a missing value differs from 0 in Equals but hashes
            // the same.
            get { return _aaus_lagernum; }
            set { CheckPropertyChanged(() => aaus_lagernum, ref _aaus_lagernum, ref value); }
        }

        /// <summary>
        /// Lagerplatz
        /// </summary>
        public string bkor_lagerplatz
        {
            // bkor_lagerplatz and lage_bez are set separately; nothing here fills the description
            // from the code.
            get { return _bkor_lagerplatz; }
            set { CheckPropertyChanged(() => bkor_lagerplatz, ref _bkor_lagerplatz, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string lage_bez
        {
            get { return _lage_bez; }
            set { CheckPropertyChanged(() => lage_bez, ref _lage_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string OrgFarbBez
        {
            // OrgFarbBez is held apart from farb_bez, and the class does not copy between them.
            get { return _OrgFarbBez; }
            set { CheckPropertyChanged(() => OrgFarbBez, ref _OrgFarbBez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string OrgMatrBez
        {
            // OrgMatrBez is likewise separate from matr_bez.
            get { return _OrgMatrBez; }
            set { CheckPropertyChanged(() => OrgMatrBez, ref _OrgMatrBez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public bool? aaus_NOS_Aktiv
        {
            // As a bool?, this flag can be unset (null), which Equals treats as different from
            // both true and false.
            get { return _aaus_NOS_Aktiv; }
            set { CheckPropertyChanged(() => aaus_NOS_Aktiv, ref _aaus_NOS_Aktiv, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public bool agru_edi_artikel
        {
            // agru_edi_artikel is a plain bool, so an unfilled row reads as false.
            get { return _agru_edi_artikel; }
            set { CheckPropertyChanged(() => agru_edi_artikel, ref _agru_edi_artikel, ref value); }
        }

        /// <summary>
        /// JZKZ - Saisonkennzeichen
        /// </summary>
        public byte? bkor_jzkz
        {
            // bkor_jzkz is a nullable byte; null stays distinct from 0, and any value from 0 to
            // 255 is accepted.
            get { return _bkor_jzkz; }
            set { CheckPropertyChanged(() => bkor_jzkz, ref _bkor_jzkz, ref value); }
        }

        /// <summary>
        /// Bezeichnung JZKZ
        /// </summary>
        public string jzkz_bez
        {
            get { return _jzkz_bez; }
            set { CheckPropertyChanged(() => jzkz_bez, ref _jzkz_bez, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public bool agru_schaufensterartikel
        {
            // agru_schaufensterartikel is a plain bool and defaults to false.
            get { return _agru_schaufensterartikel; }
            set { CheckPropertyChanged(() => agru_schaufensterartikel, ref _agru_schaufensterartikel, ref value); }
        }

        /// <summary>
        /// Individuelle Rabattierung für den Mindestpreis
        /// </summary>
        public decimal Rabatt
        {
            // Rabatt is stored as given; no code here applies it to any price or checks its range.
            get { return _Rabatt; }
            set { CheckPropertyChanged(() => Rabatt, ref _Rabatt, ref value); }
        }

        /// <summary>
        /// informell - solleinkaufspreis
        /// </summary>
        public decimal SollKalk
        {
            // SollKalk is a stored decimal, not computed from the purchase prices in this class.
            get { return _SollKalk; }
            set { CheckPropertyChanged(() => SollKalk, ref _SollKalk, ref value); }
        }

        /// <summary>
        /// informell - Preisreduzierung
        /// </summary>
        public decimal? bkor_vk_reduzierung
        {
            // Nullable decimal: null means no reduction value and is not the same as 0m in Equals.
            get { return _bkor_vk_reduzierung; }
            set { CheckPropertyChanged(() => bkor_vk_reduzierung, ref _bkor_vk_reduzierung, ref value); }
        }

        /// <summary>
        /// Letzter Preis im Preisblatt
        /// </summary>
        public decimal bkor_vk_akt_brutto
        {
            // bkor_vk_akt_brutto is stored separately from the actual and target sale prices, with
            // no relation enforced.
            get { return _bkor_vk_akt_brutto; }
            set { CheckPropertyChanged(() => bkor_vk_akt_brutto, ref _bkor_vk_akt_brutto, ref value); }
        }

        /// <summary>
        /// Referenznummer
        /// </summary>
        public string bkor_Referenz
        {
            // bkor_Referenz is the only value ToString shows.
            get { return _bkor_Referenz; }
            set { CheckPropertyChanged(() => bkor_Referenz, ref _bkor_Referenz, ref value); }
        }

        /// <summary>
        /// informell - Filialnummer
        /// </summary>
        public int bkor_key_fili
        {
            // bkor_key_fili is a plain int, while fili_fili is nullable; both are compared
            // separately in Equals.
            get { return _bkor_key_fili; }
            set { CheckPropertyChanged(() => bkor_key_fili, ref _bkor_key_fili, ref value); }
        }

        /// <summary>
        /// WABE-Flag; wenn Kassenbon (=1), dann ist der Datensatz im POS-Backoffice verdichtet
        /// </summary>
        public byte? bkor_kasse
        {
            // Any byte value or null is accepted, not only 1. No code in this class reacts to the
            // value.
            get { return _bkor_kasse; }
            set { CheckPropertyChanged(() => bkor_kasse, ref _bkor_kasse, ref value); }
        }

        /// <summary>
        /// informell - interner Verweis auf die Kasse
        /// </summary>
        public int? bkor_key_kast
        {
            // bkor_key_kast and bkor_bonnr are nullable ints; null compares unequal to 0 in
            // Equals.
            get { return _bkor_key_kast; }
            set { CheckPropertyChanged(() => bkor_key_kast, ref _bkor_key_kast, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public int? bkor_bonnr
        {
            get { return _bkor_bonnr; }
            set { CheckPropertyChanged(() => bkor_bonnr, ref _bkor_bonnr, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_bestandsart
        {
            // bkor_bestandsart and bkor_memo are free strings with no length or content rules
            // here.
            get { return _bkor_bestandsart; }
            set { CheckPropertyChanged(() => bkor_bestandsart, ref _bkor_bestandsart, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string bkor_memo
        {
            get { return _bkor_memo; }
            set { CheckPropertyChanged(() => bkor_memo, ref _bkor_memo, ref value); }
        }

        /// <summary>
        /// Filialnummer
        /// </summary>
        public int? fili_fili
        {
            // fili_fili is nullable, so a row may have no branch number while bkor_key_fili still
            // holds 0 or another value.
            get { return _fili_fili; }
            set { CheckPropertyChanged(() => fili_fili, ref _fili_fili, ref value); }
        }

        /// <summary>
        /// Filiale Metchodenkürzel
        /// </summary>
        public string fili_kurz
        {
            // fili_kurz is set independently of fili_fili.
            get { return _fili_kurz; }
            set { CheckPropertyChanged(() => fili_kurz, ref _fili_kurz, ref value); }
        }

        /// <summary>
        /// informell - Partner-Filialnummer
        /// </summary>
        public int? fili_fili_partner
        {
            // The partner branch number and short name are set independently of each other and of
            // the row's own branch fields.
            get { return _fili_fili_partner; }
            set { CheckPropertyChanged(() => fili_fili_partner, ref _fili_fili_partner, ref value); }
        }

        /// <summary>
        /// Partner-Filialkurz
        /// </summary>
        public string fili_kurz_partner
        {
            get { return _fili_kurz_partner; }
            set { CheckPropertyChanged(() => fili_kurz_partner, ref _fili_kurz_partner, ref value); }
        }

        /// <summary>
        /// Roher Ertrag
        /// </summary>
        public decimal Rohertrag
        {
            // Rohertrag is stored, not calculated: nothing here subtracts purchase from sale
            // prices.
            get { return _Rohertrag; }
            set { CheckPropertyChanged(() => Rohertrag, ref _Rohertrag, ref value); }
        }

        /// <summary>
        /// Roher Ertrag in Prozent
        /// </summary>
        public decimal RohertragInProzent
        {
            // RohertragInProzent is also stored as given. The class neither computes it from
            // Rohertrag nor fixes its scale, so 25 and 0.25 are both accepted.
            get { return _RohertragInProzent; }
            set { CheckPropertyChanged(() => RohertragInProzent, ref _RohertragInProzent, ref value); }
        }

        /// <summary>
        /// agru_ettyp has no doc comment and follows the same setter pattern.
        /// </summary>
        public string agru_ettyp
        {
            get { return _agru_ettyp; }
            set { CheckPropertyChanged(() => agru_ettyp, ref _agru_ettyp, ref value); }
        }

        /// <summary>
        /// The EAN is kept as a string, so leading zeros survive. No length or check-digit test is
        /// made here.
        /// </summary>
        public string aean_ean13
        {
            get { return _aean_ean13; }
            set { CheckPropertyChanged(() => aean_ean13, ref _aean_ean13, ref value); }
        }

        /// <summary>
        /// informell
        /// </summary>
        public string IposBarcode
        {
            // IposBarcode is stored apart from aean_ean13, and the class does not derive one from
            // the other.
            get { return _IposBarcode; }
            set { CheckPropertyChanged(() => IposBarcode, ref _IposBarcode, ref value); }
        }

        /// <summary>
        /// Buchungsdatum
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public DateTime Buchungsdatum
        {
            // .Date keeps the DateTime Kind and sets the time to midnight; a stored value at 14:30
            // gives the same day at 00:00. Because this property has no setter, it is refreshed in
            // bindings only through the notification from OnPropertyChangedFuerLookupFelder.
            get { return bkor_budat.Date; }
        }

        /// <summary>
        /// Erfassungsdatum
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public DateTime Erfassungsdatum
        {
            // Same truncation as Buchungsdatum, applied to bkor_Anlagedatum; its change
            // notification also comes only from OnPropertyChangedFuerLookupFelder.
            get { return bkor_Anlagedatum.Date; }
        }

        /// <summary>
        /// attr_selviro_lieferantenanr has no doc comment and follows the same setter pattern; it
        /// is also part of Equals and GetHashCode.
        /// </summary>
        public string attr_selviro_lieferantenanr
        {
            get { return _attr_selviro_lieferantenanr; }
            set { CheckPropertyChanged(() => attr_selviro_lieferantenanr, ref _attr_selviro_lieferantenanr, ref value); }
        }

        /// <summary>
        /// wird durch Aufruf der Property <see cref="AbbildungBasis.PropertyChanged"/> überschrieben werden müssen. <p />
        /// wird aufgerufen, wenn sich der enthaltene Wert einer vorhandenen Lookup-Property geändert hat. <p />
        /// d.h. einer Property für die eine Begrenzung der Eintrage vorgesehen ist
        /// </summary>
        /// <param name="sender">sendende Instanz</param>
        /// <param name="e">Property-Name</param>
        protected override void OnPropertyChangedFuerLookupFelder(object sender, PropertyChangedEventArgs e)
        {
            // The two checks are separate if statements, so each is tested for every incoming
            // name. Buchungsdatum and Erfassungsdatum have no setter that could raise their own
            // change, so without these lines bindings to them would keep the old date.
            if (_IstProperty(e.PropertyName, () => bkor_budat))
                RaisePropertyChanged(() => Buchungsdatum);
            // Each derived date is tied to its own source property. Any new read-only property
            // computed from a stored field needs a similar check here.
            if (_IstProperty(e.PropertyName, () => bkor_Anlagedatum))
                RaisePropertyChanged(() => Erfassungsdatum);
        }

        /// <summary>
        /// Distinct-Werte der Positionen
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public override IComparable Kennzeichen
        {
            // Returns a boxed int 0 for every row, so code that orders, groups or distinguishes
            // rows by Kennzeichen sees them all as equal.
            get { return 0; }
        }

        /// <summary>
        /// informell- id sowieso und sowiesoII
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public override object Schluessel
        {
            // Every row reports the boxed value 0 here, so Schluessel cannot tell rows apart; row
            // identity is expressed only by Equals and GetHashCode.
            get { return 0; }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        /// <remarks>nur Anzeige</remarks>
        public override string Bezeichnung
        {
            // Returns string.Empty for every row, whatever the field values are.
            get { return string.Empty; }
        }

        /// <summary>
        /// Mandant-Identifier
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// ist untereinander gleich
        /// </summary>
        /// <param name="other">das Andere</param>
        /// <returns>wahr wenn beide untereinander gleich sind</returns>
        public bool Equals(WabeListenZeile other)
        {
            // A null argument is never equal to an existing row.
            if (ReferenceEquals(null, other)) return false;
            // The same instance returns true at once, before the long chain of field comparisons
            // runs.
            if (ReferenceEquals(this, other)) return true;
            // Two rows are equal only if every backing field and Mandant match, as in GetHashCode.
            // Strings are compared with the static string.Equals, which is ordinal and
            // case-sensitive and treats two nulls as equal. Nullable fields compared with == count
            // as equal when both are null, and as unequal when only one has a value. Decimals
            // compare by value, so 1.0m equals 1.00m. DateTime.Equals compares ticks only, so two
            // dates with the same ticks but a different Kind count as equal. A field added to the
            // class must be added here and in GetHashCode, or rows that differ only in that field
            // will compare equal.
            return _agru_key_agru == other._agru_key_agru && string.Equals(_bkor_absa, other._bkor_absa) &&
                   string.Equals(_absa_bez, other._absa_bez) && _bkor_budat.Equals(other._bkor_budat) &&
                   _bkor_Anlagedatum.Equals(other._bkor_Anlagedatum) && _bkor_editdat.Equals(other._bkor_editdat) &&
                   _bkor_buchart == other._bkor_buchart &&
                   string.Equals(_uebe_kurz, other._uebe_kurz) && string.Equals(_uebe_bez, other._uebe_bez) &&
                   string.Equals(_bkor_anr, other._bkor_anr) && string.Equals(_bkor_lianr, other._bkor_lianr) &&
                   string.Equals(_bkor_libez, other._bkor_libez) && _bkor_bestnr == other._bkor_bestnr &&
                   _bkor_key_lief == other._bkor_key_lief &&
                   _herst_herst == other._herst_herst && string.Equals(_herst_kurz, other._herst_kurz) &&
                   _lief_lief == other._lief_lief && string.Equals(_lief_kurz, other._lief_kurz) &&
                   string.Equals(_bkor_trademark, other._bkor_trademark) && string.Equals(_trmk_bez, other._trmk_bez) &&
                   _bkor_menge == other._bkor_menge && string.Equals(_grps_druck, other._grps_druck) &&
                   _bkor_ek_brutto == other._bkor_ek_brutto && _bkor_ek_netto == other._bkor_ek_netto &&
                   _bkor_ek_kosten == other._bkor_ek_kosten &&
                   _bkor_vk_ist_brutto == other._bkor_vk_ist_brutto && _bkor_vk_ist_netto == other._bkor_vk_ist_netto &&
                   _bkor_vk_soll_charge_brutto == other._bkor_vk_soll_charge_brutto && _arvk_mond == other._arvk_mond &&
                   string.Equals(_bkor_Redgru, other._bkor_Redgru) && string.Equals(_redu_bez, other._redu_bez) &&
                   _pers_pers == other._pers_pers && string.Equals(_pers_kurz, other._pers_kurz) &&
                   string.Equals(_benu_login, other._benu_login) &&
                   _kund_kund == other._kund_kund && string.Equals(_kund_kurz, other._kund_kurz) &&
                   string.Equals(_bkor_BuchGrund, other._bkor_BuchGrund) && string.Equals(_bugr_bez, other._bugr_bez) &&
                   string.Equals(_bkop_Auftragsnr, other._bkop_Auftragsnr) &&
                   string.Equals(_bkop_Auftrag_Lief, other._bkop_Auftrag_Lief) &&
                   _bkor_best_lfd_nr == other._bkor_best_lfd_nr &&
                   string.Equals(_wkop_Lieferschein_Lief, other._wkop_Lieferschein_Lief) &&
                   string.Equals(_aaus_bild_name, other._aaus_bild_name) && string.Equals(_bkor_gg, other._bkor_gg) &&
                   _sais_saison == other._sais_saison && string.Equals(_sais_bez, other._sais_bez) &&
                   _agru_matchcode == other._agru_matchcode && string.Equals(_bkor_farbe, other._bkor_farbe) &&
                   string.Equals(_farb_bez, other._farb_bez) && string.Equals(_bkor_weite, other._bkor_weite) &&
                   string.Equals(_weit_bez, other._weit_bez) &&
                   string.Equals(_bkor_warengrp, other._bkor_warengrp) && string.Equals(_wgru_bez, other._wgru_bez) &&
                   string.Equals(_bkor_katalognr, other._bkor_katalognr) &&
                   string.Equals(_bkor_Fedas, other._bkor_Fedas) && string.Equals(_ftext_bez, other._ftext_bez) &&
                   string.Equals(_bkor_ferl, other._bkor_ferl) && string.Equals(_ferl_Bez, other._ferl_Bez) &&
                   string.Equals(_bkor_fkat, other._bkor_fkat) && string.Equals(_fkat_Bez, other._fkat_Bez) &&
                   string.Equals(_bkor_fhpt, other._bkor_fhpt) && string.Equals(_fhpt_Bez, other._fhpt_Bez) &&
                   string.Equals(_bkor_funt, other._bkor_funt) && string.Equals(_funt_Bez, other._funt_Bez) &&
                   string.Equals(_bkor_branche, other._bkor_branche) && string.Equals(_bran_bez, other._bran_bez) &&
                   _agru_valuta == other._agru_valuta && string.Equals(_bkor_risiko, other._bkor_risiko) &&
                   string.Equals(_risi_bez, other._risi_bez) &&
                   string.Equals(_agru_ursprungsland, other._agru_ursprungsland) &&
                   string.Equals(_bkor_matr, other._bkor_matr) && string.Equals(_matr_bez, other._matr_bez) &&
                   string.Equals(_bkor_form, other._bkor_form) && string.Equals(_form_bez, other._form_bez) &&
                   string.Equals(_bkor_erlebnis, other._bkor_erlebnis) && string.Equals(_erle_bez, other._erle_bez) &&
                   string.Equals(_aaus_OrderNr, other._aaus_OrderNr) &&
                   string.Equals(_bkor_sohle, other._bkor_sohle) && string.Equals(_sohl_bez, other._sohl_bez) &&
                   _aaus_lagernum == other._aaus_lagernum &&
                   string.Equals(_bkor_lagerplatz, other._bkor_lagerplatz) && string.Equals(_lage_bez, other._lage_bez) &&
                   string.Equals(_OrgFarbBez, other._OrgFarbBez) && string.Equals(_OrgMatrBez, other._OrgMatrBez) &&
                   _aaus_NOS_Aktiv.Equals(other._aaus_NOS_Aktiv) && _agru_edi_artikel.Equals(other._agru_edi_artikel) &&
                   _bkor_jzkz == other._bkor_jzkz &&
                   string.Equals(_jzkz_bez, other._jzkz_bez) &&
                   _agru_schaufensterartikel.Equals(other._agru_schaufensterartikel) && _Rabatt == other._Rabatt &&
                   _SollKalk == other._SollKalk &&
                   _bkor_vk_reduzierung == other._bkor_vk_reduzierung && _bkor_vk_akt_brutto == other._bkor_vk_akt_brutto &&
                   string.Equals(_bkor_Referenz, other._bkor_Referenz) && _bkor_key_fili == other._bkor_key_fili &&
                   _bkor_kasse == other._bkor_kasse &&
                   _bkor_key_kast == other._bkor_key_kast && _bkor_bonnr == other._bkor_bonnr &&
                   string.Equals(_bkor_bestandsart, other._bkor_bestandsart) &&
                   string.Equals(_bkor_memo, other._bkor_memo) && _fili_fili == other._fili_fili &&
                   string.Equals(_fili_kurz, other._fili_kurz) && _fili_fili_partner == other._fili_fili_partner &&
                   string.Equals(_fili_kurz_partner, other._fili_kurz_partner) &&
                   _Rohertrag == other._Rohertrag &&
                   _RohertragInProzent == other._RohertragInProzent && string.Equals(_agru_ettyp, other._agru_ettyp) &&
                   string.Equals(_aean_ean13, other._aean_ean13) && string.Equals(_IposBarcode, other._IposBarcode) &&
                   string.Equals(_attr_selviro_lieferantenanr, other._attr_selviro_lieferantenanr) &&
                   Mandant == other.Mandant;
        }

        /// <summary>
        /// ist untereinander gleich
        /// </summary>
        /// <param name="obj">das Andere</param>
        /// <returns>wahr wenn beide untereinander gleich sind</returns>
        public override bool Equals(object obj)
        {
            // Null returns false, as in the typed overload.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime types must match, so an instance of a derived type is never equal
            // to a plain WabeListenZeile with the same values, and the result is the same
            // whichever side calls Equals.
            if (obj.GetType() != GetType()) return false;
            // The cast cannot fail here because the type check above has already passed.
            return Equals((WabeListenZeile)obj);
        }

        /// <summary>
        /// Mixes every field that Equals compares, plus Mandant, so rows that are equal always
        /// produce the same hash, as hash-based collections require. Every setter can change a
        /// hashed field, so a row changed after being added to a HashSet or used as a Dictionary
        /// key will no longer be found under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 overflows int after a few steps. unchecked makes the arithmetic
            // wrap instead of throwing OverflowException, even in a build with overflow checking
            // turned on.
            unchecked
            {
                // The seed is the int key itself. For example, with _agru_key_agru = 5 and both
                // following strings null: 5 becomes 5*397 ^ 0 = 1985, then 1985*397 ^ 0 = 788045.
                int hashCode = _agru_key_agru;
                // A null string contributes 0 instead of calling GetHashCode on null, which would
                // throw NullReferenceException. This matches Equals, where two nulls are equal.
                hashCode = (hashCode * 397) ^ (_bkor_absa != null ? _bkor_absa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_absa_bez != null ? _absa_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkor_budat.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_Anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_buchart.GetHashCode();
                hashCode = (hashCode * 397) ^ (_uebe_kurz != null ? _uebe_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_uebe_bez != null ? _uebe_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_anr != null ? _bkor_anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_lianr != null ? _bkor_lianr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_libez != null ? _bkor_libez.GetHashCode() : 0);
                // Nullable<int>.GetHashCode returns 0 for null, so null and 0 contribute the same
                // value here even though Equals tells them apart. They only collide in the hash;
                // they are not treated as equal.
                hashCode = (hashCode * 397) ^ _bkor_bestnr.GetHashCode();
                // A plain int is its own hash, so it is XORed in directly without calling
                // GetHashCode.
                hashCode = (hashCode * 397) ^ _bkor_key_lief;
                hashCode = (hashCode * 397) ^ _herst_herst;
                hashCode = (hashCode * 397) ^ (_herst_kurz != null ? _herst_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lief_lief;
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_trademark != null ? _bkor_trademark.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_trmk_bez != null ? _trmk_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkor_menge;
                hashCode = (hashCode * 397) ^ (_grps_druck != null ? _grps_druck.GetHashCode() : 0);
                // Decimal fields are added through decimal.GetHashCode, in the same order as they
                // appear in Equals.
                hashCode = (hashCode * 397) ^ _bkor_ek_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_ek_netto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_ek_kosten.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_vk_ist_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_vk_ist_netto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_vk_soll_charge_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _arvk_mond.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bkor_Redgru != null ? _bkor_Redgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_redu_bez != null ? _redu_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _pers_pers;
                hashCode = (hashCode * 397) ^ (_pers_kurz != null ? _pers_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_benu_login != null ? _benu_login.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _kund_kund;
                hashCode = (hashCode * 397) ^ (_kund_kurz != null ? _kund_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_BuchGrund != null ? _bkor_BuchGrund.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bugr_bez != null ? _bugr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_Auftragsnr != null ? _bkop_Auftragsnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_Auftrag_Lief != null ? _bkop_Auftrag_Lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkor_best_lfd_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ (_wkop_Lieferschein_Lief != null ? _wkop_Lieferschein_Lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_gg != null ? _bkor_gg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sais_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_matchcode;
                hashCode = (hashCode * 397) ^ (_bkor_farbe != null ? _bkor_farbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_farb_bez != null ? _farb_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_weite != null ? _bkor_weite.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_warengrp != null ? _bkor_warengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_wgru_bez != null ? _wgru_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_katalognr != null ? _bkor_katalognr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_Fedas != null ? _bkor_Fedas.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ftext_bez != null ? _ftext_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_ferl != null ? _bkor_ferl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ferl_Bez != null ? _ferl_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_fkat != null ? _bkor_fkat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_fkat_Bez != null ? _fkat_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_fhpt != null ? _bkor_fhpt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_fhpt_Bez != null ? _fhpt_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_funt != null ? _bkor_funt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_funt_Bez != null ? _funt_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_branche != null ? _bkor_branche.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bran_bez != null ? _bran_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_valuta.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bkor_risiko != null ? _bkor_risiko.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_risi_bez != null ? _risi_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_ursprungsland != null ? _agru_ursprungsland.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_matr != null ? _bkor_matr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_matr_bez != null ? _matr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_form != null ? _bkor_form.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_form_bez != null ? _form_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_erlebnis != null ? _bkor_erlebnis.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_erle_bez != null ? _erle_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_OrderNr != null ? _aaus_OrderNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_sohle != null ? _bkor_sohle.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_sohl_bez != null ? _sohl_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _aaus_lagernum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bkor_lagerplatz != null ? _bkor_lagerplatz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lage_bez != null ? _lage_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_OrgFarbBez != null ? _OrgFarbBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_OrgMatrBez != null ? _OrgMatrBez.GetHashCode() : 0);
                // A bool? contributes 0 for null, and false also hashes to 0, so those two states
                // only collide in the hash.
                hashCode = (hashCode * 397) ^ _aaus_NOS_Aktiv.GetHashCode();
                hashCode = (hashCode * 397) ^ _agru_edi_artikel.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_jzkz.GetHashCode();
                hashCode = (hashCode * 397) ^ (_jzkz_bez != null ? _jzkz_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_schaufensterartikel.GetHashCode();
                hashCode = (hashCode * 397) ^ _Rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ _SollKalk.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_vk_reduzierung.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_vk_akt_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bkor_Referenz != null ? _bkor_Referenz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkor_key_fili;
                hashCode = (hashCode * 397) ^ _bkor_kasse.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_key_kast.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkor_bonnr.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bkor_bestandsart != null ? _bkor_bestandsart.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkor_memo != null ? _bkor_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _fili_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fili_kurz != null ? _fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _fili_fili_partner.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fili_kurz_partner != null ? _fili_kurz_partner.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Rohertrag.GetHashCode();
                hashCode = (hashCode * 397) ^ _RohertragInProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ (_agru_ettyp != null ? _agru_ettyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aean_ean13 != null ? _aean_ean13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_IposBarcode != null ? _IposBarcode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_attr_selviro_lieferantenanr != null ? _attr_selviro_lieferantenanr.GetHashCode() : 0);
                // Mandant is mixed in last, so two rows that differ only in Mandant are unequal
                // and usually hash differently.
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                // String hashes can change from one process run to the next depending on the
                // runtime, so this value is only meaningful inside one process and should not be
                // stored or sent elsewhere.
                return hashCode;
            }
        }

        /// <summary>
        /// Uses the static object.Equals. It returns true when both sides are null or are the same
        /// reference, false when exactly one side is null, and otherwise calls the overridden
        /// Equals(object). So == compares by content and never throws on null operands.
        /// </summary>
        public static bool operator ==(WabeListenZeile left, WabeListenZeile right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of the same content comparison, so == and != always agree.
        /// </summary>
        public static bool operator !=(WabeListenZeile left, WabeListenZeile right)
        {
            return !Equals(left, right);
        }

    }
}
