/*
 * Holds one row of an article list as a flat set of mutable values, each exposed as a property
 * whose getter returns a private backing field and whose setter hands the property name, that
 * field by reference and the new value to CheckPropertyChanged from AbbildungBasis. Most
 * properties carry DataMember with EmitDefaultValue = false; a handful carry no serialization
 * attribute, and HatNotizzettel is marked IgnoreDataMember because it only reads and writes
 * aaus_post_it. Equality is by value: the typed Equals compares nearly every backing field,
 * GetHashCode folds the same fields in the same order, and the == and != operators reach them
 * through object.Equals. Because both depend on mutable fields, a row changed after being put into
 * a hash-based collection may no longer be found there.
 */
using System;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Implementing IEquatable&lt;ArtikellistenZeile&gt; lets generic collections such as
    /// List&lt;T&gt;.Contains, HashSet&lt;T&gt; and Dictionary&lt;TKey,TValue&gt; call the typed
    /// Equals directly, without going through the object overload and its runtime type check.
    /// </summary>
    public class ArtikellistenZeile : AbbildungBasis, IAbbildung, IEquatable<ArtikellistenZeile>
    {
        /// <summary>
        /// Backs both agru_mandant and Mandant, so a value written through either property is read
        /// back through the other; both setters report the change under the name "agru_mandant".
        /// </summary>
        private byte _agru_mandant;
        private int _agru_key_agru;
        /// <summary>
        /// A byte holds only 0 to 255; assigning a wider integer needs an explicit cast, which in
        /// an unchecked context wraps silently, so 256 would be stored as 0.
        /// </summary>
        private byte _aaus_key_aaus;
        private string _agru_anr;
        private string _agru_libez;
        private string _aaus_ordernr;
        private string _aaus_lianr;
        private int _lief_lief;
        private string _lief_kurz;
        /// <summary>
        /// One of the few nullable value fields here, alongside _aaus_post_it, _attr_geschlecht and
        /// _aaus_war_eing_dat; for these, null is a distinct state that Equals treats as different
        /// from 0 or any date.
        /// </summary>
        private decimal? _arvk_vk_soll;
        private string _aaus_bild_name;
        private int _agru_matchcode;
        private string _aaus_farbe;
        private string _farb_bez;
        private string _aaus_weite;
        private string _weit_bez;
        private string _agru_trademark;
        private string _trmk_bez;
        private string _agru_warengrp;
        private string _wgru_bez;
        private string _aaus_katalognr;
        /// <summary>
        /// The decimal fields from here on default to 0 and are compared by numeric value in
        /// Equals, so a trailing-zero difference such as 12.5m versus 12.50m does not make two rows
        /// unequal.
        /// </summary>
        private decimal _arek_brutto;
        private decimal _arek_rabatt;
        private decimal _arek_kosten;
        private decimal _arek_netto;
        private decimal _arvk_vk_redu;
        private decimal _arvk_aufs;
        private decimal _arvk_vk_akt;
        private decimal _arvk_mond;
        private string _agru_gg;
        private string _agru_fedas;
        private string _agru_fkat;
        private string _fkat_bez;
        private string _agru_ferl;
        private string _ferl_bez;
        private string _agru_fhpt;
        private string _fhpt_bez;
        private string _agru_funt;
        private string _funt_bez;
        /// <summary>
        /// Another byte-sized field, limited to 0 to 255 like _agru_mandant, _aaus_key_aaus and
        /// _agru_jzkz.
        /// </summary>
        private byte _sais_saison;
        private string _sais_bez;
        private string _agru_branche;
        private string _bran_bez;
        private int _agru_valuta;
        private string _agru_risiko;
        private string _risi_bez;
        private string _agru_ursprungsland;
        private string _aaus_matr;
        private string _matr_bez;
        private string _aaus_form;
        private string _form_bez;
        private string _aaus_absa;
        private string _absa_bez;
        private string _agru_erlebnis;
        private string _erle_bez;
        private string _aaus_sohle;
        private string _sohl_bez;
        private string _aaus_futter;
        private string _futt_bez;
        private int _aaus_lagernum;
        private string _aaus_lagerplatz;
        private string _lage_bez;
        private string _aaus_eigenschaft1;
        private string _aaus_eigenschaft2;
        /// <summary>
        /// Declared with the System.String type name while the matching property uses the string
        /// keyword; both name the same type, so no conversion takes place.
        /// </summary>
        private String _attr_farb_bez;
        private String _attr_matr_bez;
        /// <summary>
        /// Non-nullable bool fields like this one default to false, and in GetHashCode each
        /// contributes 1 for true and 0 for false.
        /// </summary>
        private bool _aaus_NOS_Aktiv;
        private bool _agru_edi_artikel;
        private byte _agru_jzkz;
        private string _jzkz_bez;
        private bool _agru_schaufensterartikel;
        private string _agru_memo;
        /// <summary>
        /// The only state behind HatNotizzettel: a value means the flag is set, null means it is
        /// not, and the stored moment itself also takes part in Equals.
        /// </summary>
        private DateTime? _aaus_post_it;
        private int? _attr_geschlecht;
        private string _ages_bez;
        /// <summary>
        /// Left out of both Equals and GetHashCode, so two rows that differ only in this value
        /// compare equal and hash alike.
        /// </summary>
        private Marktplaetze _Marktplaetze;
        private bool _attr_export_schuhe24;
        private decimal _aq;
        private decimal _db;
        private decimal _roh;
        private decimal _rohprozent;
        private decimal _tor;
        private decimal _prof;
        private decimal _kalkist;
        private decimal _istabschlag;
        private int _umsatzmenge;
        private decimal _umsatzwert;
        private int _redumenge;
        private decimal _reduWert;
        /// <summary>
        /// Compared through Nullable&lt;DateTime&gt;.Equals, which treats two nulls as equal and
        /// compares DateTime values by ticks only, ignoring their Kind.
        /// </summary>
        private DateTime? _aaus_war_eing_dat;
        private decimal _mwst_kurz;
        private decimal _arvk_vk_auswert;
        private string _mand_kurz;
        private int _dispomenge;
        private int _bestandmenge;
        private bool _attr_export_shopfair24;
        private decimal _VkIstDurchschnittNetto;
        private decimal _VkIstDurchschnittBrutto;
        private int _WareneingangMenge;
        private int _retourenmenge;
        private decimal _retourenwert;
        private decimal _retourenquote;
        private int _reklamationmenge;
        private decimal _reklamationwert;
        private decimal _reklamationquote;
        private int _OnlineUmsatzMenge;
        private int _OnlineRetourenMenge;
        private decimal _OnlineRetourenquote;
        /// <summary>
        /// A 16-bit field, so it holds -32768 to 32767; larger ints need an explicit cast before
        /// assignment.
        /// </summary>
        private short _arlt_differenz;
        private bool _attr_wasserdicht;
        private bool _attr_wechselfussbett;
        private string _okat_bez;
        private string _attr_vedes_lieferantenanr;
        /// <summary>
        /// This field and the two after it are not compared in Equals nor hashed in GetHashCode,
        /// unlike _attr_vedes_lieferantenanr above, which is the last field both methods include.
        /// </summary>
        private string _Konditionengruppe;
        private string _stkz_bez;
        private string _LetzteEks;

        /// <summary>
        /// Every plain property below follows this shape: the getter returns the field, and the
        /// setter passes the property name as a string literal plus the field by reference, so
        /// CheckPropertyChanged can update the field itself. Renaming a property without changing
        /// its literal leaves the reported name and the property out of step.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte agru_mandant
        {
            get { return _agru_mandant; }
            set { CheckPropertyChanged("agru_mandant", ref _agru_mandant, value); }
        }

        /// <summary>
        /// With EmitDefaultValue = false a value of 0 is left out when serialized; on reading, the
        /// field then stays at the int default, which is again 0, so the round trip keeps the
        /// value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int agru_key_agru
        {
            get { return _agru_key_agru; }
            set { CheckPropertyChanged("agru_key_agru", ref _agru_key_agru, value); }
        }

        /// <summary>
        /// Being a byte, this property accepts only 0 to 255, and a serialized value of 0 is
        /// omitted just as for the int properties.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte aaus_key_aaus
        {
            get { return _aaus_key_aaus; }
            set { CheckPropertyChanged("aaus_key_aaus", ref _aaus_key_aaus, value); }
        }

        /// <summary>
        /// String properties are compared in Equals with the static string.Equals, which is ordinal
        /// and case-sensitive, so "A1" and "a1" make two rows unequal; a null string is omitted
        /// when serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string agru_anr
        {
            get { return _agru_anr; }
            set { CheckPropertyChanged("agru_anr", ref _agru_anr, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_libez
        {
            get { return _agru_libez; }
            set { CheckPropertyChanged("agru_libez", ref _agru_libez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_ordernr
        {
            get { return _aaus_ordernr; }
            set { CheckPropertyChanged("aaus_ordernr", ref _aaus_ordernr, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set { CheckPropertyChanged("aaus_lianr", ref _aaus_lianr, value); }
        }

        /// <summary>
        /// An int compared with == in Equals and hashed through int.GetHashCode, which returns the
        /// value itself.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int lief_lief
        {
            get { return _lief_lief; }
            set { CheckPropertyChanged("lief_lief", ref _lief_lief, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, value); }
        }

        /// <summary>
        /// Nullable, so EmitDefaultValue = false omits only null here: a value of 0 is still
        /// written, unlike arek_brutto below, where 0 is the default and is left out.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? arvk_vk_soll
        {
            get { return _arvk_vk_soll; }
            set { CheckPropertyChanged("arvk_vk_soll", ref _arvk_vk_soll, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_bild_name
        {
            get { return _aaus_bild_name; }
            set { CheckPropertyChanged("aaus_bild_name", ref _aaus_bild_name, value); }
        }

        /// <summary>
        /// Typed int, so it is compared numerically: leading zeros or text formatting play no part
        /// in equality.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int agru_matchcode
        {
            get { return _agru_matchcode; }
            set { CheckPropertyChanged("agru_matchcode", ref _agru_matchcode, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_farbe
        {
            get { return _aaus_farbe; }
            set { CheckPropertyChanged("aaus_farbe", ref _aaus_farbe, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string farb_bez
        {
            get { return _farb_bez; }
            set { CheckPropertyChanged("farb_bez", ref _farb_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_weite
        {
            get { return _aaus_weite; }
            set { CheckPropertyChanged("aaus_weite", ref _aaus_weite, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string weit_bez
        {
            get { return _weit_bez; }
            set { CheckPropertyChanged("weit_bez", ref _weit_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_trademark
        {
            get { return _agru_trademark; }
            set { CheckPropertyChanged("agru_trademark", ref _agru_trademark, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string trmk_bez
        {
            get { return _trmk_bez; }
            set { CheckPropertyChanged("trmk_bez", ref _trmk_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_warengrp
        {
            get { return _agru_warengrp; }
            set { CheckPropertyChanged("agru_warengrp", ref _agru_warengrp, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string wgru_bez
        {
            get { return _wgru_bez; }
            set { CheckPropertyChanged("wgru_bez", ref _wgru_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_katalognr
        {
            get { return _aaus_katalognr; }
            set { CheckPropertyChanged("aaus_katalognr", ref _aaus_katalognr, value); }
        }

        /// <summary>
        /// For a plain decimal the default is 0, so a price of exactly 0 is not emitted when
        /// serialized and reads back as 0 because the field is not set.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal arek_brutto
        {
            get { return _arek_brutto; }
            set { CheckPropertyChanged("arek_brutto", ref _arek_brutto, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arek_rabatt
        {
            get { return _arek_rabatt; }
            set { CheckPropertyChanged("arek_rabatt", ref _arek_rabatt, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arek_kosten
        {
            get { return _arek_kosten; }
            set { CheckPropertyChanged("arek_kosten", ref _arek_kosten, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arek_netto
        {
            get { return _arek_netto; }
            set { CheckPropertyChanged("arek_netto", ref _arek_netto, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_vk_redu
        {
            get { return _arvk_vk_redu; }
            set { CheckPropertyChanged("arvk_vk_redu", ref _arvk_vk_redu, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_aufs
        {
            get { return _arvk_aufs; }
            set { CheckPropertyChanged("arvk_aufs", ref _arvk_aufs, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_vk_akt
        {
            get { return _arvk_vk_akt; }
            set { CheckPropertyChanged("arvk_vk_akt", ref _arvk_vk_akt, value); }
        }

        /// <summary>
        /// Last of the decimal group that Equals compares in a row before moving on to the string
        /// fields starting with _agru_gg.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_mond
        {
            get { return _arvk_mond; }
            set { CheckPropertyChanged("arvk_mond", ref _arvk_mond, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_gg
        {
            get { return _agru_gg; }
            set { CheckPropertyChanged("agru_gg", ref _agru_gg, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_fedas
        {
            get { return _agru_fedas; }
            set { CheckPropertyChanged("agru_fedas", ref _agru_fedas, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_fkat
        {
            get { return _agru_fkat; }
            set { CheckPropertyChanged("agru_fkat", ref _agru_fkat, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string fkat_bez
        {
            get { return _fkat_bez; }
            set { CheckPropertyChanged("fkat_bez", ref _fkat_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_ferl
        {
            get { return _agru_ferl; }
            set { CheckPropertyChanged("agru_ferl", ref _agru_ferl, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string ferl_bez
        {
            get { return _ferl_bez; }
            set { CheckPropertyChanged("ferl_bez", ref _ferl_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_fhpt
        {
            get { return _agru_fhpt; }
            set { CheckPropertyChanged("agru_fhpt", ref _agru_fhpt, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string fhpt_bez
        {
            get { return _fhpt_bez; }
            set { CheckPropertyChanged("fhpt_bez", ref _fhpt_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_funt
        {
            get { return _agru_funt; }
            set { CheckPropertyChanged("agru_funt", ref _agru_funt, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string funt_bez
        {
            get { return _funt_bez; }
            set { CheckPropertyChanged("funt_bez", ref _funt_bez, value); }
        }

        /// <summary>
        /// Byte-typed like agru_mandant; values above 255 cannot be stored without an explicit
        /// cast.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte sais_saison
        {
            get { return _sais_saison; }
            set { CheckPropertyChanged("sais_saison", ref _sais_saison, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged("sais_bez", ref _sais_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_branche
        {
            get { return _agru_branche; }
            set { CheckPropertyChanged("agru_branche", ref _agru_branche, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string bran_bez
        {
            get { return _bran_bez; }
            set { CheckPropertyChanged("bran_bez", ref _bran_bez, value); }
        }

        /// <summary>
        /// An int, so 0 is omitted on serialization and compared and hashed by its numeric value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int agru_valuta
        {
            get { return _agru_valuta; }
            set { CheckPropertyChanged("agru_valuta", ref _agru_valuta, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_risiko
        {
            get { return _agru_risiko; }
            set { CheckPropertyChanged("agru_risiko", ref _agru_risiko, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string risi_bez
        {
            get { return _risi_bez; }
            set { CheckPropertyChanged("risi_bez", ref _risi_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_ursprungsland
        {
            get { return _agru_ursprungsland; }
            set { CheckPropertyChanged("agru_ursprungsland", ref _agru_ursprungsland, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_matr
        {
            get { return _aaus_matr; }
            set { CheckPropertyChanged("aaus_matr", ref _aaus_matr, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string matr_bez
        {
            get { return _matr_bez; }
            set { CheckPropertyChanged("matr_bez", ref _matr_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_form
        {
            get { return _aaus_form; }
            set { CheckPropertyChanged("aaus_form", ref _aaus_form, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string form_bez
        {
            get { return _form_bez; }
            set { CheckPropertyChanged("form_bez", ref _form_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_absa
        {
            get { return _aaus_absa; }
            set { CheckPropertyChanged("aaus_absa", ref _aaus_absa, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string absa_bez
        {
            get { return _absa_bez; }
            set { CheckPropertyChanged("absa_bez", ref _absa_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_erlebnis
        {
            get { return _agru_erlebnis; }
            set { CheckPropertyChanged("agru_erlebnis", ref _agru_erlebnis, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string erle_bez
        {
            get { return _erle_bez; }
            set { CheckPropertyChanged("erle_bez", ref _erle_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_sohle
        {
            get { return _aaus_sohle; }
            set { CheckPropertyChanged("aaus_sohle", ref _aaus_sohle, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string sohl_bez
        {
            get { return _sohl_bez; }
            set { CheckPropertyChanged("sohl_bez", ref _sohl_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_futter
        {
            get { return _aaus_futter; }
            set { CheckPropertyChanged("aaus_futter", ref _aaus_futter, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string futt_bez
        {
            get { return _futt_bez; }
            set { CheckPropertyChanged("futt_bez", ref _futt_bez, value); }
        }

        /// <summary>
        /// Hashed in GetHashCode by XOR with the raw int rather than through GetHashCode; for an
        /// int both give the same number.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int aaus_lagernum
        {
            get { return _aaus_lagernum; }
            set { CheckPropertyChanged("aaus_lagernum", ref _aaus_lagernum, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_lagerplatz
        {
            get { return _aaus_lagerplatz; }
            set { CheckPropertyChanged("aaus_lagerplatz", ref _aaus_lagerplatz, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string lage_bez
        {
            get { return _lage_bez; }
            set { CheckPropertyChanged("lage_bez", ref _lage_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_eigenschaft1
        {
            get { return _aaus_eigenschaft1; }
            set { CheckPropertyChanged("aaus_eigenschaft1", ref _aaus_eigenschaft1, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string aaus_eigenschaft2
        {
            get { return _aaus_eigenschaft2; }
            set { CheckPropertyChanged("aaus_eigenschaft2", ref _aaus_eigenschaft2, value); }
        }

        /// <summary>
        /// The property is typed string while its field is declared String; both are System.String.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string attr_farb_bez
        {
            get { return _attr_farb_bez; }
            set { CheckPropertyChanged("attr_farb_bez", ref _attr_farb_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string attr_matr_bez
        {
            get { return _attr_matr_bez; }
            set { CheckPropertyChanged("attr_matr_bez", ref _attr_matr_bez, value); }
        }

        /// <summary>
        /// For bool properties with EmitDefaultValue = false, false is omitted when serialized and
        /// true is written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool aaus_NOS_Aktiv
        {
            get { return _aaus_NOS_Aktiv; }
            set { CheckPropertyChanged("aaus_NOS_Aktiv", ref _aaus_NOS_Aktiv, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool agru_edi_artikel
        {
            get { return _agru_edi_artikel; }
            set { CheckPropertyChanged("agru_edi_artikel", ref _agru_edi_artikel, value); }
        }

        /// <summary>
        /// Byte-typed, 0 to 255, and like the other byte fields mixed into the hash through
        /// byte.GetHashCode, which returns the value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte agru_jzkz
        {
            get { return _agru_jzkz; }
            set { CheckPropertyChanged("agru_jzkz", ref _agru_jzkz, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string jzkz_bez
        {
            get { return _jzkz_bez; }
            set { CheckPropertyChanged("jzkz_bez", ref _jzkz_bez, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool agru_schaufensterartikel
        {
            get { return _agru_schaufensterartikel; }
            set { CheckPropertyChanged("agru_schaufensterartikel", ref _agru_schaufensterartikel, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string agru_memo
        {
            get { return _agru_memo; }
            set { CheckPropertyChanged("agru_memo", ref _agru_memo, value); }
        }

        /// <summary>
        /// Carries no DataMember attribute, unlike most neighbours. It is also written by the
        /// HatNotizzettel setter, and because the stored moment takes part in Equals, two rows
        /// flagged at 10:00:00.000 and 10:00:00.001 are unequal even if everything else matches.
        /// </summary>
        public DateTime? aaus_post_it
        {
            get { return _aaus_post_it; }
            set { CheckPropertyChanged("aaus_post_it", ref _aaus_post_it, value); }
        }
        /// <summary>
        /// IgnoreDataMember keeps this flag out of serialization; its state lives only in
        /// aaus_post_it, so that property must travel for the flag to survive.
        /// </summary>
        [IgnoreDataMember]
        public bool HatNotizzettel
        {
            // True exactly when aaus_post_it holds a value, whatever that value is.
            get { return aaus_post_it.HasValue; }
            set
            {
                // True stores the current local time and false stores null; the write goes through
                // the aaus_post_it setter, so the change is reported under "aaus_post_it" and not
                // "HatNotizzettel". Setting true again while already set replaces the earlier time
                // with the new one.
                aaus_post_it = value ? DateTime.Now : default(DateTime?);
            }
        }

        /// <summary>
        /// Nullable int: null is omitted when serialized, 0 is written. In Equals null and 0
        /// differ, yet both hash to 0 through Nullable.GetHashCode, which only costs a collision
        /// and never breaks equality.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? attr_geschlecht
        {
            get { return _attr_geschlecht; }
            set { CheckPropertyChanged("attr_geschlecht", ref _attr_geschlecht, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string ages_bez
        {
            get { return _ages_bez; }
            set { CheckPropertyChanged("ages_bez", ref _ages_bez, value); }
        }

        /// <summary>
        /// Not compared in Equals nor hashed, so a change here alone does not alter a row's
        /// equality or hash code.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Marktplaetze Marktplaetze
        {
            get { return _Marktplaetze; }
            set { CheckPropertyChanged("Marktplaetze", ref _Marktplaetze, value); }
        }

        /// <summary>
        /// Has no DataMember attribute, unlike the neighbouring properties, but still takes part in
        /// Equals and GetHashCode.
        /// </summary>
        public bool attr_export_schuhe24
        {
            get { return _attr_export_schuhe24; }
            set { CheckPropertyChanged("attr_export_schuhe24", ref _attr_export_schuhe24, value); }
        }

        /// <summary>
        /// The decimal properties from here through arvk_vk_auswert are all compared by value and
        /// hashed through decimal.GetHashCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal aq
        {
            get { return _aq; }
            set { CheckPropertyChanged("aq", ref _aq, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal db
        {
            get { return _db; }
            set { CheckPropertyChanged("db", ref _db, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal roh
        {
            get { return _roh; }
            set { CheckPropertyChanged("roh", ref _roh, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal rohprozent
        {
            get { return _rohprozent; }
            set { CheckPropertyChanged("rohprozent", ref _rohprozent, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal tor
        {
            get { return _tor; }
            set { CheckPropertyChanged("tor", ref _tor, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal prof
        {
            get { return _prof; }
            set { CheckPropertyChanged("prof", ref _prof, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal kalkist
        {
            get { return _kalkist; }
            set { CheckPropertyChanged("kalkist", ref _kalkist, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal istabschlag
        {
            get { return _istabschlag; }
            set { CheckPropertyChanged("istabschlag", ref _istabschlag, value); }
        }

        /// <summary>
        /// An int count hashed by XOR with the raw value; negative counts are accepted by the
        /// setter as shown.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int umsatzmenge
        {
            get { return _umsatzmenge; }
            set { CheckPropertyChanged("umsatzmenge", ref _umsatzmenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal umsatzwert
        {
            get { return _umsatzwert; }
            set { CheckPropertyChanged("umsatzwert", ref _umsatzwert, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int redumenge
        {
            get { return _redumenge; }
            set { CheckPropertyChanged("redumenge", ref _redumenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal reduWert
        {
            get { return _reduWert; }
            set { CheckPropertyChanged("reduWert", ref _reduWert, value); }
        }

        /// <summary>
        /// A nullable date: null is omitted on serialization, and equality compares ticks only, so
        /// two values differing just in DateTimeKind count as equal.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? aaus_war_eing_dat
        {
            get { return _aaus_war_eing_dat; }
            set { CheckPropertyChanged("aaus_war_eing_dat", ref _aaus_war_eing_dat, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal mwst_kurz
        {
            get { return _mwst_kurz; }
            set { CheckPropertyChanged("mwst_kurz", ref _mwst_kurz, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal arvk_vk_auswert
        {
            get { return _arvk_vk_auswert; }
            set { CheckPropertyChanged("arvk_vk_auswert", ref _arvk_vk_auswert, value); }
        }

        /// <summary>
        /// Compared ordinally in Equals and folded into the hash as 0 when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string mand_kurz
        {
            get { return _mand_kurz; }
            set { CheckPropertyChanged("mand_kurz", ref _mand_kurz, value); }
        }

        /// <summary>
        /// Like bestandmenge below, an int mixed into the hash by XOR with its raw value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int dispomenge
        {
            get { return _dispomenge; }
            set { CheckPropertyChanged("dispomenge", ref _dispomenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int bestandmenge
        {
            get { return _bestandmenge; }
            set { CheckPropertyChanged("bestandmenge", ref _bestandmenge, value); }
        }

        /// <summary>
        /// Without a DataMember attribute, like attr_export_schuhe24; it is still part of Equals
        /// and GetHashCode.
        /// </summary>
        public bool attr_export_shopfair24
        {
            get { return _attr_export_shopfair24; }
            set { CheckPropertyChanged("attr_export_shopfair24", ref _attr_export_shopfair24, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal VkIstDurchschnittNetto
        {
            get { return _VkIstDurchschnittNetto; }
            set { CheckPropertyChanged("VkIstDurchschnittNetto", ref _VkIstDurchschnittNetto, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal VkIstDurchschnittBrutto
        {
            get { return _VkIstDurchschnittBrutto; }
            set { CheckPropertyChanged("VkIstDurchschnittBrutto", ref _VkIstDurchschnittBrutto, value); }
        }

        /// <summary>
        /// An int compared with == and hashed by XOR with its raw value, as the other count
        /// properties here.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int WareneingangMenge
        {
            get { return _WareneingangMenge; }
            set { CheckPropertyChanged("WareneingangMenge", ref _WareneingangMenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int retourenmenge
        {
            get { return _retourenmenge; }
            set { CheckPropertyChanged("retourenmenge", ref _retourenmenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal retourenwert
        {
            get { return _retourenwert; }
            set { CheckPropertyChanged("retourenwert", ref _retourenwert, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal retourenquote
        {
            get { return _retourenquote; }
            set { CheckPropertyChanged("retourenquote", ref _retourenquote, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int reklamationmenge
        {
            get { return _reklamationmenge; }
            set { CheckPropertyChanged("reklamationmenge", ref _reklamationmenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal reklamationwert
        {
            get { return _reklamationwert; }
            set { CheckPropertyChanged("reklamationwert", ref _reklamationwert, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal reklamationquote
        {
            get { return _reklamationquote; }
            set { CheckPropertyChanged("reklamationquote", ref _reklamationquote, value); }
        }

        /// <summary>
        /// Starts the trio of values whose names begin with Online; all three are compared and
        /// hashed.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int OnlineUmsatzMenge
        {
            get { return _OnlineUmsatzMenge; }
            set { CheckPropertyChanged("OnlineUmsatzMenge", ref _OnlineUmsatzMenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int OnlineRetourenMenge
        {
            get { return _OnlineRetourenMenge; }
            set { CheckPropertyChanged("OnlineRetourenMenge", ref _OnlineRetourenMenge, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal OnlineRetourenquote
        {
            get { return _OnlineRetourenquote; }
            set { CheckPropertyChanged("OnlineRetourenquote", ref _OnlineRetourenquote, value); }
        }

        /// <summary>
        /// Short-typed and without DataMember; it is hashed through short.GetHashCode and compared
        /// with ==.
        /// </summary>
        public short arlt_differenz
        {
            get { return _arlt_differenz; }
            set { CheckPropertyChanged("arlt_differenz", ref _arlt_differenz, value); }
        }

        /// <summary>
        /// This bool and the next have no DataMember attribute; both are compared in Equals and
        /// hashed as 1 or 0.
        /// </summary>
        public bool attr_wasserdicht
        {
            get { return _attr_wasserdicht; }
            set { CheckPropertyChanged("attr_wasserdicht", ref _attr_wasserdicht, value); }
        }

        public bool attr_wechselfussbett
        {
            get { return _attr_wechselfussbett; }
            set { CheckPropertyChanged("attr_wechselfussbett", ref _attr_wechselfussbett, value); }
        }

        /// <summary>
        /// Compared ordinally in Equals and hashed as 0 when null, as with the other string fields.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string okat_bez
        {
            get { return _okat_bez; }
            set { CheckPropertyChanged("okat_bez", ref _okat_bez, value); }
        }

        /// <summary>
        /// The last field that Equals and GetHashCode take into account; fields after it in this
        /// class are ignored by both.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string attr_vedes_lieferantenanr
        {
            get { return _attr_vedes_lieferantenanr; }
            set { CheckPropertyChanged("attr_vedes_lieferantenanr", ref _attr_vedes_lieferantenanr, value); }
        }

        /// <summary>
        /// Not part of Equals or GetHashCode, so rows differing only here count as the same.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Konditionengruppe
        {
            get { return _Konditionengruppe; }
            set { CheckPropertyChanged("Konditionengruppe", ref _Konditionengruppe, value); }
        }

        /// <summary>
        /// Excluded from equality and hashing, like Konditionengruppe and LetzteEks.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string stkz_bez
        {
            get { return _stkz_bez; }
            set { CheckPropertyChanged("stkz_bez", ref _stkz_bez, value); }
        }

        /// <summary>
        /// Excluded from equality and hashing as well, so a change to it does not move a row within
        /// a hash-based collection.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string LetzteEks
        {
            get { return _LetzteEks; }
            set { CheckPropertyChanged("LetzteEks", ref _LetzteEks, value); }
        }

        /// <summary>
        /// A second name for _agru_mandant: it reads and writes the same field and reports under
        /// "agru_mandant". Both properties carry DataMember, so wherever those attributes apply,
        /// the value appears under both member names.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte Mandant
        {
            get { return _agru_mandant; }
            set { CheckPropertyChanged("agru_mandant", ref _agru_mandant, value); }
        }
        
        /// <summary>
        /// Returns true only when every compared field matches; the &amp;&amp; chain stops at the
        /// first difference, beginning with _agru_mandant, _agru_key_agru and _aaus_key_aaus.
        /// _Marktplaetze, _Konditionengruppe, _stkz_bez and _LetzteEks are not checked, and
        /// HatNotizzettel adds nothing beyond _aaus_post_it.
        /// </summary>
        public bool Equals(ArtikellistenZeile other)
        {
            // ReferenceEquals is used rather than == because == is overloaded in this class and
            // would route back into Equals.
            if (ReferenceEquals(null, other)) return false;
            // The same instance is equal to itself, so the long field comparison is skipped.
            if (ReferenceEquals(this, other)) return true;
            // The static string.Equals treats two nulls as equal and never throws on null.
            // Nullable fields use lifted ==, where null == null is true and null against a value
            // is false, and bool fields use Equals, which matches ==.
            return _agru_mandant == other._agru_mandant && _agru_key_agru == other._agru_key_agru && _aaus_key_aaus == other._aaus_key_aaus && string.Equals(_agru_anr, other._agru_anr) && string.Equals(_agru_libez, other._agru_libez) && string.Equals(_aaus_ordernr, other._aaus_ordernr) && string.Equals(_aaus_lianr, other._aaus_lianr) && _lief_lief == other._lief_lief && string.Equals(_lief_kurz, other._lief_kurz) && _arvk_vk_soll == other._arvk_vk_soll && string.Equals(_aaus_bild_name, other._aaus_bild_name) && _agru_matchcode == other._agru_matchcode && string.Equals(_aaus_farbe, other._aaus_farbe) && string.Equals(_farb_bez, other._farb_bez) && string.Equals(_aaus_weite, other._aaus_weite) && string.Equals(_weit_bez, other._weit_bez) && string.Equals(_agru_trademark, other._agru_trademark) && string.Equals(_trmk_bez, other._trmk_bez) && string.Equals(_agru_warengrp, other._agru_warengrp) && string.Equals(_wgru_bez, other._wgru_bez) && string.Equals(_aaus_katalognr, other._aaus_katalognr) && _arek_brutto == other._arek_brutto && _arek_rabatt == other._arek_rabatt && _arek_kosten == other._arek_kosten && _arek_netto == other._arek_netto && _arvk_vk_redu == other._arvk_vk_redu && _arvk_aufs == other._arvk_aufs && _arvk_vk_akt == other._arvk_vk_akt && _arvk_mond == other._arvk_mond && string.Equals(_agru_gg, other._agru_gg) && string.Equals(_agru_fedas, other._agru_fedas) && string.Equals(_agru_fkat, other._agru_fkat) && string.Equals(_fkat_bez, other._fkat_bez) && string.Equals(_agru_ferl, other._agru_ferl) && string.Equals(_ferl_bez, other._ferl_bez) && string.Equals(_agru_fhpt, other._agru_fhpt) && string.Equals(_fhpt_bez, other._fhpt_bez) && string.Equals(_agru_funt, other._agru_funt) && string.Equals(_funt_bez, other._funt_bez) && _sais_saison == other._sais_saison && string.Equals(_sais_bez, other._sais_bez) && string.Equals(_agru_branche, other._agru_branche) && string.Equals(_bran_bez, other._bran_bez) && _agru_valuta == other._agru_valuta && string.Equals(_agru_risiko, other._agru_risiko) && string.Equals(_risi_bez, other._risi_bez) && string.Equals(_agru_ursprungsland, other._agru_ursprungsland) && string.Equals(_aaus_matr, other._aaus_matr) && string.Equals(_matr_bez, other._matr_bez) && string.Equals(_aaus_form, other._aaus_form) && string.Equals(_form_bez, other._form_bez) && string.Equals(_aaus_absa, other._aaus_absa) && string.Equals(_absa_bez, other._absa_bez) && string.Equals(_agru_erlebnis, other._agru_erlebnis) && string.Equals(_erle_bez, other._erle_bez) && string.Equals(_aaus_sohle, other._aaus_sohle) && string.Equals(_sohl_bez, other._sohl_bez) && string.Equals(_aaus_futter, other._aaus_futter) && string.Equals(_futt_bez, other._futt_bez) && _aaus_lagernum == other._aaus_lagernum && string.Equals(_aaus_lagerplatz, other._aaus_lagerplatz) && string.Equals(_lage_bez, other._lage_bez) && string.Equals(_aaus_eigenschaft1, other._aaus_eigenschaft1) && string.Equals(_aaus_eigenschaft2, other._aaus_eigenschaft2) && string.Equals(_attr_farb_bez, other._attr_farb_bez) && string.Equals(_attr_matr_bez, other._attr_matr_bez) && _aaus_NOS_Aktiv.Equals(other._aaus_NOS_Aktiv) && _agru_edi_artikel.Equals(other._agru_edi_artikel) && _agru_jzkz == other._agru_jzkz && string.Equals(_jzkz_bez, other._jzkz_bez) && _agru_schaufensterartikel.Equals(other._agru_schaufensterartikel) && string.Equals(_agru_memo, other._agru_memo) && _aaus_post_it.Equals(other._aaus_post_it) && _attr_geschlecht == other._attr_geschlecht && string.Equals(_ages_bez, other._ages_bez) && _attr_export_schuhe24.Equals(other._attr_export_schuhe24) && _aq == other._aq && _db == other._db && _roh == other._roh && _rohprozent == other._rohprozent && _tor == other._tor && _prof == other._prof && _kalkist == other._kalkist && _istabschlag == other._istabschlag && _umsatzmenge == other._umsatzmenge && _umsatzwert == other._umsatzwert && _redumenge == other._redumenge && _reduWert == other._reduWert && _aaus_war_eing_dat.Equals(other._aaus_war_eing_dat) && _mwst_kurz == other._mwst_kurz && _arvk_vk_auswert == other._arvk_vk_auswert && string.Equals(_mand_kurz, other._mand_kurz) && _dispomenge == other._dispomenge && _bestandmenge == other._bestandmenge && _attr_export_shopfair24.Equals(other._attr_export_shopfair24) && _VkIstDurchschnittNetto == other._VkIstDurchschnittNetto && _VkIstDurchschnittBrutto == other._VkIstDurchschnittBrutto && _WareneingangMenge == other._WareneingangMenge && _retourenmenge == other._retourenmenge && _retourenwert == other._retourenwert && _retourenquote == other._retourenquote && _reklamationmenge == other._reklamationmenge && _reklamationwert == other._reklamationwert && _reklamationquote == other._reklamationquote && _OnlineUmsatzMenge == other._OnlineUmsatzMenge && _OnlineRetourenMenge == other._OnlineRetourenMenge && _OnlineRetourenquote == other._OnlineRetourenquote && _arlt_differenz == other._arlt_differenz && _attr_wasserdicht.Equals(other._attr_wasserdicht) && _attr_wechselfussbett.Equals(other._attr_wechselfussbett) && string.Equals(_okat_bez, other._okat_bez) && string.Equals(_attr_vedes_lieferantenanr, other._attr_vedes_lieferantenanr);
        }

        /// <summary>
        /// Entry point for object-typed callers and for the == and != operators; it narrows to the
        /// typed overload only after the runtime types match.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument is never equal to an existing instance.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class is never
            // equal through this overload even when all fields match; it also guarantees the cast
            // on the next line succeeds.
            if (obj.GetType() != GetType()) return false;
            return Equals((ArtikellistenZeile)obj);
        }

        /// <summary>
        /// Combines the same fields Equals compares, in the same order, so rows that Equals calls
        /// equal also receive the same hash code. Any field change alters the result.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 overflows quickly; unchecked makes the arithmetic wrap instead of
            // throwing should the project be built with overflow checking on.
            unchecked
            {
                // Seeds the hash from the byte value. With _agru_mandant = 2 and _agru_key_agru =
                // 5 the first two steps give 2, then 2 * 397 = 794 and 794 ^ 5 = 799.
                int hashCode = _agru_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ _agru_key_agru.GetHashCode();
                hashCode = (hashCode*397) ^ _aaus_key_aaus.GetHashCode();
                // Null strings contribute 0, so a null field still shifts the hash through the
                // multiplication without throwing.
                hashCode = (hashCode*397) ^ (_agru_anr != null ? _agru_anr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_libez != null ? _agru_libez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_ordernr != null ? _aaus_ordernr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_lianr != null ? _aaus_lianr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _lief_lief.GetHashCode();
                hashCode = (hashCode*397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                // Nullable.GetHashCode returns 0 when there is no value, so a null price and a
                // price of 0 both fold in 0 at this step.
                hashCode = (hashCode*397) ^ _arvk_vk_soll.GetHashCode();
                hashCode = (hashCode*397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _agru_matchcode.GetHashCode();
                hashCode = (hashCode*397) ^ (_aaus_farbe != null ? _aaus_farbe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_farb_bez != null ? _farb_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_weite != null ? _aaus_weite.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_trademark != null ? _agru_trademark.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_trmk_bez != null ? _trmk_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_warengrp != null ? _agru_warengrp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_wgru_bez != null ? _wgru_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_katalognr != null ? _aaus_katalognr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _arek_brutto.GetHashCode();
                hashCode = (hashCode*397) ^ _arek_rabatt.GetHashCode();
                hashCode = (hashCode*397) ^ _arek_kosten.GetHashCode();
                hashCode = (hashCode*397) ^ _arek_netto.GetHashCode();
                hashCode = (hashCode*397) ^ _arvk_vk_redu.GetHashCode();
                hashCode = (hashCode*397) ^ _arvk_aufs.GetHashCode();
                hashCode = (hashCode*397) ^ _arvk_vk_akt.GetHashCode();
                hashCode = (hashCode*397) ^ _arvk_mond.GetHashCode();
                hashCode = (hashCode*397) ^ (_agru_gg != null ? _agru_gg.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_fedas != null ? _agru_fedas.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_fkat != null ? _agru_fkat.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_fkat_bez != null ? _fkat_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_ferl != null ? _agru_ferl.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ferl_bez != null ? _ferl_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_fhpt != null ? _agru_fhpt.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_fhpt_bez != null ? _fhpt_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_funt != null ? _agru_funt.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_funt_bez != null ? _funt_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _sais_saison.GetHashCode();
                hashCode = (hashCode*397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_branche != null ? _agru_branche.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_bran_bez != null ? _bran_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _agru_valuta.GetHashCode();
                hashCode = (hashCode*397) ^ (_agru_risiko != null ? _agru_risiko.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_risi_bez != null ? _risi_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_ursprungsland != null ? _agru_ursprungsland.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_matr != null ? _aaus_matr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_matr_bez != null ? _matr_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_form != null ? _aaus_form.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_form_bez != null ? _form_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_absa != null ? _aaus_absa.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_absa_bez != null ? _absa_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_agru_erlebnis != null ? _agru_erlebnis.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_erle_bez != null ? _erle_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_sohle != null ? _aaus_sohle.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_sohl_bez != null ? _sohl_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_futter != null ? _aaus_futter.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_futt_bez != null ? _futt_bez.GetHashCode() : 0);
                // XOR with the raw int gives the same result as int.GetHashCode, which returns the
                // value itself.
                hashCode = (hashCode*397) ^ _aaus_lagernum;
                hashCode = (hashCode*397) ^ (_aaus_lagerplatz != null ? _aaus_lagerplatz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_lage_bez != null ? _lage_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_eigenschaft1 != null ? _aaus_eigenschaft1.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_aaus_eigenschaft2 != null ? _aaus_eigenschaft2.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_attr_farb_bez != null ? _attr_farb_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_attr_matr_bez != null ? _attr_matr_bez.GetHashCode() : 0);
                // Bools fold in 1 for true and 0 for false.
                hashCode = (hashCode*397) ^ _aaus_NOS_Aktiv.GetHashCode();
                hashCode = (hashCode*397) ^ _agru_edi_artikel.GetHashCode();
                hashCode = (hashCode*397) ^ _agru_jzkz.GetHashCode();
                hashCode = (hashCode*397) ^ (_jzkz_bez != null ? _jzkz_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _agru_schaufensterartikel.GetHashCode();
                hashCode = (hashCode*397) ^ (_agru_memo != null ? _agru_memo.GetHashCode() : 0);
                // Any change in the stored moment, including a new timestamp from HatNotizzettel,
                // changes the hash.
                hashCode = (hashCode*397) ^ _aaus_post_it.GetHashCode();
                hashCode = (hashCode*397) ^ _attr_geschlecht.GetHashCode();
                hashCode = (hashCode*397) ^ (_ages_bez != null ? _ages_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _attr_export_schuhe24.GetHashCode();
                hashCode = (hashCode*397) ^ _aq.GetHashCode();
                hashCode = (hashCode*397) ^ _db.GetHashCode();
                hashCode = (hashCode*397) ^ _roh.GetHashCode();
                hashCode = (hashCode*397) ^ _rohprozent.GetHashCode();
                hashCode = (hashCode*397) ^ _tor.GetHashCode();
                hashCode = (hashCode*397) ^ _prof.GetHashCode();
                hashCode = (hashCode*397) ^ _kalkist.GetHashCode();
                hashCode = (hashCode*397) ^ _istabschlag.GetHashCode();
                hashCode = (hashCode*397) ^ _umsatzmenge;
                hashCode = (hashCode*397) ^ _umsatzwert.GetHashCode();
                hashCode = (hashCode*397) ^ _redumenge;
                hashCode = (hashCode*397) ^ _reduWert.GetHashCode();
                hashCode = (hashCode*397) ^ _aaus_war_eing_dat.GetHashCode();
                hashCode = (hashCode*397) ^ _mwst_kurz.GetHashCode();
                hashCode = (hashCode*397) ^ _arvk_vk_auswert.GetHashCode();
                hashCode = (hashCode*397) ^ (_mand_kurz != null ? _mand_kurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _dispomenge;
                hashCode = (hashCode*397) ^ _bestandmenge;
                hashCode = (hashCode*397) ^ _attr_export_shopfair24.GetHashCode();
                hashCode = (hashCode*397) ^ _VkIstDurchschnittNetto.GetHashCode();
                hashCode = (hashCode*397) ^ _VkIstDurchschnittBrutto.GetHashCode();
                hashCode = (hashCode*397) ^ _WareneingangMenge;
                hashCode = (hashCode*397) ^ _retourenmenge;
                hashCode = (hashCode*397) ^ _retourenwert.GetHashCode();
                hashCode = (hashCode*397) ^ _retourenquote.GetHashCode();
                hashCode = (hashCode*397) ^ _reklamationmenge;
                hashCode = (hashCode*397) ^ _reklamationwert.GetHashCode();
                hashCode = (hashCode*397) ^ _reklamationquote.GetHashCode();
                hashCode = (hashCode*397) ^ _OnlineUmsatzMenge;
                hashCode = (hashCode*397) ^ _OnlineRetourenMenge;
                hashCode = (hashCode*397) ^ _OnlineRetourenquote.GetHashCode();
                hashCode = (hashCode*397) ^ _arlt_differenz.GetHashCode();
                hashCode = (hashCode*397) ^ _attr_wasserdicht.GetHashCode();
                hashCode = (hashCode*397) ^ _attr_wechselfussbett.GetHashCode();
                hashCode = (hashCode*397) ^ (_okat_bez != null ? _okat_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_attr_vedes_lieferantenanr != null ? _attr_vedes_lieferantenanr.GetHashCode() : 0);
                // String hash codes are not guaranteed to match across processes or runtime
                // versions, so the result is only meaningful within the running process and should
                // not be stored.
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals, which returns true when both sides are the same
        /// reference or both null, false when just one is null, and otherwise calls
        /// left.Equals(object). So row == null is false and null == null is true, with no
        /// NullReferenceException.
        /// </summary>
        public static bool operator ==(ArtikellistenZeile left, ArtikellistenZeile right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ArtikellistenZeile left, ArtikellistenZeile right)
        {
            // Defined as the exact negation of ==, so the two operators never disagree.
            return !Equals(left, right);
        }
    }
}
