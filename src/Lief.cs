/*
 * Defines a record type whose public properties each mirror one named column, with most value
 * columns nullable. Every setter hands the column name, the backing field and the new value to the
 * base-class CheckPropertyChanged. The identity members the base class asks for are mapped onto
 * fixed columns. Kennzeichen and its string and int forms read lief_lief, Schluessel and the ID
 * dictionary read lief_key_lief, and Bezeichnung and Anzeigetext read lief_kurz. Validation goes
 * through IDataErrorInfo, where Error and the column indexer both call the base
 * ErmittleFehlermeldung with one shared static checker and the record itself.
 */
using ElvoNex.Resourcen;
using ElvoNex.Tools.Logging;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The INotifyPropertyChanged and IDataErrorInfo contracts named here are met by the base
    /// CheckPropertyChanged path used in every setter and by Error and the indexer at the end of
    /// the class.
    /// </summary>
    public class Lief : AbbildungBasis, IAbbildung, IAbbildungBasis, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Created once at type initialization and shared by every instance, so the record to check
        /// is passed in on each call rather than held by the checker; any state kept inside the
        /// checker would be seen by all records.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LiefPruefung();

        /// <summary>
        /// IgnoreDataMember keeps this derived value out of DataContract serialization, so only the
        /// backing columns are sent. The getter boxes the decimal lief_lief as IComparable, and
        /// comparing that boxed decimal against a value of another type throws ArgumentException.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return lief_lief; }
        }                   
        /// <summary>
        /// decimal.ToString uses the current culture and keeps the stored scale, so 1234.50m gives
        /// "1234.50" under an invariant culture but "1234,50" under a German one. Anything parsing
        /// this string back must use the same culture.
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return lief_lief.ToString(); }
        }

        /// <summary>
        /// Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to the even
        /// neighbour, so 12.5m becomes 12 and 13.5m becomes 14. It throws OverflowException outside
        /// the int range instead of truncating.
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            get { return Convert.ToInt32(lief_lief); }
        }

        [IgnoreDataMember]
        public bool IstString
        {
            get { return lief_lief.GetType() == typeof(string); }
        }

        /// <summary>
        /// Boxes the int lief_key_lief, the same column _ErmittleID puts into the ID dictionary, so
        /// Schluessel and the ID always refer to one value.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return lief_key_lief; }
        }

        /// <summary>
        /// Returns lief_kurz directly, so it is null until that column is set; Anzeigetext below
        /// reads it through this override.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return lief_kurz; }
        }

        /// <summary>
        /// Delegates to Bezeichnung rather than reading lief_kurz, so a subclass that overrides
        /// Bezeichnung changes the display text too.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get { return Bezeichnung; }
        }

        #region Lief - Felder der View
        /// <summary>
        /// Unlike several columns in the data-member region, no property in this region carries
        /// StringLaenge. The string literal passed to CheckPropertyChanged equals the property name
        /// in every setter. A renamed property needs its literal renamed by hand, because nothing
        /// ties the two together at compile time.
        /// </summary>
        private string _land_bez;
        public string land_bez
        {
            get { return _land_bez; }
            // The backing field and the value are passed by reference, so the field is only
            // written inside CheckPropertyChanged. Assigning _land_bez directly would skip
            // whatever that call does. Every setter below follows the same pattern.
            set { CheckPropertyChanged("land_bez", ref _land_bez, ref value); }
        }
        private string _spra_bez;
        public string spra_bez
        {
            get { return _spra_bez; }
            set { CheckPropertyChanged("spra_bez", ref _spra_bez, ref value); }
        }
        private string _waer_bez;
        public string waer_bez
        {
            get { return _waer_bez; }
            set { CheckPropertyChanged("waer_bez", ref _waer_bez, ref value); }
        }
        private string _vere_bez;
        public string vere_bez
        {
            get { return _vere_bez; }
            set { CheckPropertyChanged("vere_bez", ref _vere_bez, ref value); }
        }
        private string _prae_bez;
        public string prae_bez
        {
            get { return _prae_bez; }
            set { CheckPropertyChanged("prae_bez", ref _prae_bez, ref value); }
        }
        /// <summary>
        /// prae_ab and prae_bis are independent nullable dates. Nothing in this class orders one
        /// before the other; any such rule would have to come from the checker behind Error and the
        /// indexer.
        /// </summary>
        private DateTime? _prae_ab;
        public DateTime? prae_ab
        {
            get { return _prae_ab; }
            set { CheckPropertyChanged("prae_ab", ref _prae_ab, ref value); }
        }
        private DateTime? _prae_bis;
        public DateTime? prae_bis
        {
            get { return _prae_bis; }
            set { CheckPropertyChanged("prae_bis", ref _prae_bis, ref value); }
        }
        private string _risi_bez;
        public string risi_bez
        {
            get { return _risi_bez; }
            set { CheckPropertyChanged("risi_bez", ref _risi_bez, ref value); }
        }
        private string _trmk_bez;
        public string trmk_bez
        {
            get { return _trmk_bez; }
            set { CheckPropertyChanged("trmk_bez", ref _trmk_bez, ref value); }
        }
        private string _adre_gln;
        public string adre_gln
        {
            get { return _adre_gln; }
            set { CheckPropertyChanged("adre_gln", ref _adre_gln, ref value); }
        }
        private string _adre_email;
        public string adre_email
        {
            get { return _adre_email; }
            set { CheckPropertyChanged("adre_email", ref _adre_email, ref value); }
        }
        /// <summary>
        /// Held as decimal? like lief_lief, whereas lief_key_lief_bevorzugt further down is int?
        /// like lief_key_lief. Nothing in this class keeps the two in step; each is set on its own.
        /// </summary>
        private decimal? _lief_lief_bevorzugt;
        public decimal? lief_lief_bevorzugt
        {
            get { return _lief_lief_bevorzugt; }
            set { CheckPropertyChanged("lief_lief_bevorzugt", ref _lief_lief_bevorzugt, ref value); }
        }
        private string _lief_kurz_bevorzugt;
        public string lief_kurz_bevorzugt
        {
            get { return _lief_kurz_bevorzugt; }
            set { CheckPropertyChanged("lief_kurz_bevorzugt", ref _lief_kurz_bevorzugt, ref value); }
        }
        private decimal? _lief_mbw;
        public decimal? lief_mbw
        {
            get { return _lief_mbw; }
            set { CheckPropertyChanged("lief_mbw", ref _lief_mbw, ref value); }
        }
        private string _lief_ek_abwicklung;
        public string lief_ek_abwicklung
        {
            get { return _lief_ek_abwicklung; }
            set { CheckPropertyChanged("lief_ek_abwicklung", ref _lief_ek_abwicklung, ref value); }
        }
        private string _mkto_versand_bez;
        public string mkto_versand_bez
        {
            get { return _mkto_versand_bez; }
            set { CheckPropertyChanged("mkto_versand_bez", ref _mkto_versand_bez, ref value); }
        }
        private string _mkto_abruf_bez;
        public string mkto_abruf_bez
        {
            get { return _mkto_abruf_bez; }
            set { CheckPropertyChanged("mkto_abruf_bez", ref _mkto_abruf_bez, ref value); }
        }
        private string _edem_absender_bez;
        public string edem_absender_bez
        {
            get { return _edem_absender_bez; }
            set { CheckPropertyChanged("edem_absender_bez", ref _edem_absender_bez, ref value); }
        }
        private string _edem_empfaenger_bez;
        public string edem_empfaenger_bez
        {
            get { return _edem_empfaenger_bez; }
            set { CheckPropertyChanged("edem_empfaenger_bez", ref _edem_empfaenger_bez, ref value); }
        }
        #endregion Lief - Felder der View

        /// <summary>
        /// Builds the ID from the single pair lief_key_lief. Two records with the same key but
        /// different lief_lief values therefore get equal IDs, while Kennzeichen still tells them
        /// apart. Liso instead builds its ID from three pairs.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("lief_key_lief", lief_key_lief);
        }

        /// <summary>
        /// Forwards to lief_mandant in both directions, so a write through Mandant passes the name
        /// "lief_mandant" to CheckPropertyChanged, not "Mandant". As a byte, the value is limited
        /// to 0 through 255.
        /// </summary>
        public byte Mandant
        {
            get { return lief_mandant; }
            set { lief_mandant = value; }
        }

        #region IAbbildung - Data Members        
        /// <summary>
        /// Non-nullable byte, so an unset record reads 0 here and through Mandant.
        /// </summary>
        private byte _lief_mandant;
        public byte lief_mandant
        {
            get { return _lief_mandant; }
            set { CheckPropertyChanged("lief_mandant", ref _lief_mandant, ref value); }
        }

		/// <summary>
		/// Non-nullable, so a new record reads 0 here until a key is assigned, and _ErmittleID then
		/// yields an ID holding 0.
		/// </summary>
		private int _lief_key_lief;
		public int lief_key_lief
		{
			get { return _lief_key_lief; }
			set { CheckPropertyChanged("lief_key_lief", ref _lief_key_lief, ref value); }
		}

		/// <summary>
		/// StringLaenge(3) attaches a length of three characters as metadata. The setter never
		/// reads that attribute and only hands the value on to CheckPropertyChanged, so the limit
		/// acts only where the attribute is read. The same holds for every StringLaenge below.
		/// </summary>
		private string _lief_land;
		[StringLaenge(3)]
		public string lief_land
		{
			get { return _lief_land; }
			set { CheckPropertyChanged("lief_land", ref _lief_land, ref value); }
		}

		private string _lief_spr;
		[StringLaenge(3)]
		public string lief_spr
		{
			get { return _lief_spr; }
			set { CheckPropertyChanged("lief_spr", ref _lief_spr, ref value); }
		}

		private string _lief_verein;
		[StringLaenge(3)]
		public string lief_verein
		{
			get { return _lief_verein; }
			set { CheckPropertyChanged("lief_verein", ref _lief_verein, ref value); }
		}

		/// <summary>
		/// Non-nullable decimal behind Kennzeichen, KennzeichenStr and KennzeichenInt. A new record
		/// reads 0m, so KennzeichenStr gives "0" and KennzeichenInt gives 0.
		/// </summary>
		private decimal _lief_lief;
		public decimal lief_lief
		{
			get { return _lief_lief; }
			set { CheckPropertyChanged("lief_lief", ref _lief_lief, ref value); }
		}

		/// <summary>
		/// Source of Bezeichnung and Anzeigetext, so this twelve-character column is the text shown
		/// for the record.
		/// </summary>
		private string _lief_kurz;
		[StringLaenge(12)]
		public string lief_kurz
		{
			get { return _lief_kurz; }
			set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
		}

		private decimal? _lief_konz;
		public decimal? lief_konz
		{
			get { return _lief_konz; }
			set { CheckPropertyChanged("lief_konz", ref _lief_konz, ref value); }
		}

		private string _lief_memo;
		public string lief_memo
		{
			get { return _lief_memo; }
			set { CheckPropertyChanged("lief_memo", ref _lief_memo, ref value); }
		}

		private decimal? _lief_mime;
		public decimal? lief_mime
		{
			get { return _lief_mime; }
			set { CheckPropertyChanged("lief_mime", ref _lief_mime, ref value); }
		}

		private decimal? _lief_miwe;
		public decimal? lief_miwe
		{
			get { return _lief_miwe; }
			set { CheckPropertyChanged("lief_miwe", ref _lief_miwe, ref value); }
		}

		/// <summary>
		/// lief_vpe1 through lief_vpe6 are six independent nullable slots. This class enforces no
		/// order or fill rule among them.
		/// </summary>
		private decimal? _lief_vpe1;
		public decimal? lief_vpe1
		{
			get { return _lief_vpe1; }
			set { CheckPropertyChanged("lief_vpe1", ref _lief_vpe1, ref value); }
		}

		private decimal? _lief_vpe2;
		public decimal? lief_vpe2
		{
			get { return _lief_vpe2; }
			set { CheckPropertyChanged("lief_vpe2", ref _lief_vpe2, ref value); }
		}

		private decimal? _lief_vpe3;
		public decimal? lief_vpe3
		{
			get { return _lief_vpe3; }
			set { CheckPropertyChanged("lief_vpe3", ref _lief_vpe3, ref value); }
		}

		private decimal? _lief_vpe4;
		public decimal? lief_vpe4
		{
			get { return _lief_vpe4; }
			set { CheckPropertyChanged("lief_vpe4", ref _lief_vpe4, ref value); }
		}

		private decimal? _lief_vpe5;
		public decimal? lief_vpe5
		{
			get { return _lief_vpe5; }
			set { CheckPropertyChanged("lief_vpe5", ref _lief_vpe5, ref value); }
		}

		private decimal? _lief_vpe6;
		public decimal? lief_vpe6
		{
			get { return _lief_vpe6; }
			set { CheckPropertyChanged("lief_vpe6", ref _lief_vpe6, ref value); }
		}

		private string _lief_kunr;
		[StringLaenge(15)]
		public string lief_kunr
		{
			get { return _lief_kunr; }
			set { CheckPropertyChanged("lief_kunr", ref _lief_kunr, ref value); }
		}

		private string _lief_ust_ident;
		[StringLaenge(16)]
		public string lief_ust_ident
		{
			get { return _lief_ust_ident; }
			set { CheckPropertyChanged("lief_ust_ident", ref _lief_ust_ident, ref value); }
		}

		private decimal? _lief_aufs;
		public decimal? lief_aufs
		{
			get { return _lief_aufs; }
			set { CheckPropertyChanged("lief_aufs", ref _lief_aufs, ref value); }
		}

		private bool? _lief_retz;
		public bool? lief_retz
		{
			get { return _lief_retz; }
			set { CheckPropertyChanged("lief_retz", ref _lief_retz, ref value); }
		}

		private string _lief_waer;
		[StringLaenge(4)]
		public string lief_waer
		{
			get { return _lief_waer; }
			set { CheckPropertyChanged("lief_waer", ref _lief_waer, ref value); }
		}

		private string _lief_risiko;
		[StringLaenge(2)]
		public string lief_risiko
		{
			get { return _lief_risiko; }
			set { CheckPropertyChanged("lief_risiko", ref _lief_risiko, ref value); }
		}

		private string _lief_lbed;
		[StringLaenge(3)]
		public string lief_lbed
		{
			get { return _lief_lbed; }
			set { CheckPropertyChanged("lief_lbed", ref _lief_lbed, ref value); }
		}

		private string _lief_zbed;
		[StringLaenge(2)]
		public string lief_zbed
		{
			get { return _lief_zbed; }
			set { CheckPropertyChanged("lief_zbed", ref _lief_zbed, ref value); }
		}

		private string _lief_passwort;
		[StringLaenge(20)]
		public string lief_passwort
		{
			get { return _lief_passwort; }
			set { CheckPropertyChanged("lief_passwort", ref _lief_passwort, ref value); }
		}

		private decimal? _lief_liefver_nr;
		public decimal? lief_liefver_nr
		{
			get { return _lief_liefver_nr; }
			set { CheckPropertyChanged("lief_liefver_nr", ref _lief_liefver_nr, ref value); }
		}

		private string _lief_liefzis_nr;
		[StringLaenge(6)]
		public string lief_liefzis_nr
		{
			get { return _lief_liefzis_nr; }
			set { CheckPropertyChanged("lief_liefzis_nr", ref _lief_liefzis_nr, ref value); }
		}

		private short _lief_editor;
		public short lief_editor
		{
			get { return _lief_editor; }
			set { CheckPropertyChanged("lief_editor", ref _lief_editor, ref value); }
		}

		/// <summary>
		/// Non-nullable DateTime, so an unset record reads DateTime.MinValue rather than null. The
		/// same holds for lief_anlagedatum, while lief_deldat below is nullable and stays null
		/// until set.
		/// </summary>
		private DateTime _lief_editdat;
		public DateTime lief_editdat
		{
			get { return _lief_editdat; }
			set { CheckPropertyChanged("lief_editdat", ref _lief_editdat, ref value); }
		}

		private string _lief_ilnummer;
		[StringLaenge(14)]
		public string lief_ilnummer
		{
			get { return _lief_ilnummer; }
			set { CheckPropertyChanged("lief_ilnummer", ref _lief_ilnummer, ref value); }
		}

		private bool? _lief_direktliefer;
		public bool? lief_direktliefer
		{
			get { return _lief_direktliefer; }
			set { CheckPropertyChanged("lief_direktliefer", ref _lief_direktliefer, ref value); }
		}

		private DateTime _lief_anlagedatum;
		public DateTime lief_anlagedatum
		{
			get { return _lief_anlagedatum; }
			set { CheckPropertyChanged("lief_anlagedatum", ref _lief_anlagedatum, ref value); }
		}

		/// <summary>
		/// lief_deleditor and lief_deldat are both nullable and set separately. This class does not
		/// require them to be filled or cleared together.
		/// </summary>
		private short? _lief_deleditor;
		public short? lief_deleditor
		{
			get { return _lief_deleditor; }
			set { CheckPropertyChanged("lief_deleditor", ref _lief_deleditor, ref value); }
		}

		private DateTime? _lief_deldat;
		public DateTime? lief_deldat
		{
			get { return _lief_deldat; }
			set { CheckPropertyChanged("lief_deldat", ref _lief_deldat, ref value); }
		}

		private string _lief_praemie;
		[StringLaenge(3)]
		public string lief_praemie
		{
			get { return _lief_praemie; }
			set { CheckPropertyChanged("lief_praemie", ref _lief_praemie, ref value); }
		}

		private DateTime? _lief_praedat;
		public DateTime? lief_praedat
		{
			get { return _lief_praedat; }
			set { CheckPropertyChanged("lief_praedat", ref _lief_praedat, ref value); }
		}

		/// <summary>
		/// Another independent nullable from/to pair. As with prae_ab and prae_bis, no ordering
		/// between the two dates is kept here.
		/// </summary>
		private DateTime? _lief_panel_offen_datum_ab;
		public DateTime? lief_panel_offen_datum_ab
		{
			get { return _lief_panel_offen_datum_ab; }
			set { CheckPropertyChanged("lief_panel_offen_datum_ab", ref _lief_panel_offen_datum_ab, ref value); }
		}

		private DateTime? _lief_panel_offen_datum_bis;
		public DateTime? lief_panel_offen_datum_bis
		{
			get { return _lief_panel_offen_datum_bis; }
			set { CheckPropertyChanged("lief_panel_offen_datum_bis", ref _lief_panel_offen_datum_bis, ref value); }
		}

		private bool? _lief_edi_artikelanlage;
		public bool? lief_edi_artikelanlage
		{
			get { return _lief_edi_artikelanlage; }
			set { CheckPropertyChanged("lief_edi_artikelanlage", ref _lief_edi_artikelanlage, ref value); }
		}

		/// <summary>
		/// Held as a byte rather than bool? like its neighbours, so it can hold 0 through 255 and
		/// defaults to 0. This class gives the individual values no meaning, and the same applies
		/// to lief_edi_transferart.
		/// </summary>
		private byte _lief_edi_bemerkungsfeld;
		public byte lief_edi_bemerkungsfeld
		{
			get { return _lief_edi_bemerkungsfeld; }
			set { CheckPropertyChanged("lief_edi_bemerkungsfeld", ref _lief_edi_bemerkungsfeld, ref value); }
		}

		private bool? _lief_edi_teilnahme;
		public bool? lief_edi_teilnahme
		{
			get { return _lief_edi_teilnahme; }
			set { CheckPropertyChanged("lief_edi_teilnahme", ref _lief_edi_teilnahme, ref value); }
		}

		private bool? _lief_edi_modbest_tausch;
		public bool? lief_edi_modbest_tausch
		{
			get { return _lief_edi_modbest_tausch; }
			set { CheckPropertyChanged("lief_edi_modbest_tausch", ref _lief_edi_modbest_tausch, ref value); }
		}

		private byte _lief_edi_transferart;
		public byte lief_edi_transferart
		{
			get { return _lief_edi_transferart; }
			set { CheckPropertyChanged("lief_edi_transferart", ref _lief_edi_transferart, ref value); }
		}

		private string _lief_edi_server1;
		[StringLaenge(250)]
		public string lief_edi_server1
		{
			get { return _lief_edi_server1; }
			set { CheckPropertyChanged("lief_edi_server1", ref _lief_edi_server1, ref value); }
		}

		private string _lief_edi_server2;
		[StringLaenge(250)]
		public string lief_edi_server2
		{
			get { return _lief_edi_server2; }
			set { CheckPropertyChanged("lief_edi_server2", ref _lief_edi_server2, ref value); }
		}

		private string _lief_edi_login;
		[StringLaenge(50)]
		public string lief_edi_login
		{
			get { return _lief_edi_login; }
			set { CheckPropertyChanged("lief_edi_login", ref _lief_edi_login, ref value); }
		}

		private string _lief_edi_password_private;
		[StringLaenge(50)]
		public string lief_edi_password_private
		{
			get { return _lief_edi_password_private; }
			set { CheckPropertyChanged("lief_edi_password_private", ref _lief_edi_password_private, ref value); }
		}

		private string _lief_edi_password_public;
		[StringLaenge(50)]
		public string lief_edi_password_public
		{
			get { return _lief_edi_password_public; }
			set { CheckPropertyChanged("lief_edi_password_public", ref _lief_edi_password_public, ref value); }
		}

		private string _lief_edi_format;
		[StringLaenge(10)]
		public string lief_edi_format
		{
			get { return _lief_edi_format; }
			set { CheckPropertyChanged("lief_edi_format", ref _lief_edi_format, ref value); }
		}

		private string _lief_edi_pfad_order;
		[StringLaenge(250)]
		public string lief_edi_pfad_order
		{
			get { return _lief_edi_pfad_order; }
			set { CheckPropertyChanged("lief_edi_pfad_order", ref _lief_edi_pfad_order, ref value); }
		}

		private string _lief_edi_pfad_kataloge;
		[StringLaenge(250)]
		public string lief_edi_pfad_kataloge
		{
			get { return _lief_edi_pfad_kataloge; }
			set { CheckPropertyChanged("lief_edi_pfad_kataloge", ref _lief_edi_pfad_kataloge, ref value); }
		}

		private string _lief_edi_pfad_bilder;
		[StringLaenge(250)]
		public string lief_edi_pfad_bilder
		{
			get { return _lief_edi_pfad_bilder; }
			set { CheckPropertyChanged("lief_edi_pfad_bilder", ref _lief_edi_pfad_bilder, ref value); }
		}

		/// <summary>
		/// Non-nullable int, so an unset record reads 0, which cannot be told apart from an
		/// explicit 0.
		/// </summary>
		private int _lief_valuta;
		public int lief_valuta
		{
			get { return _lief_valuta; }
			set { CheckPropertyChanged("lief_valuta", ref _lief_valuta, ref value); }
		}

		private byte _lief_farbe_uebernehmen;
		public byte lief_farbe_uebernehmen
		{
			get { return _lief_farbe_uebernehmen; }
			set { CheckPropertyChanged("lief_farbe_uebernehmen", ref _lief_farbe_uebernehmen, ref value); }
		}

		private string _lief_edi_keine_zuordnung;
		[StringLaenge(90)]
		public string lief_edi_keine_zuordnung
		{
			get { return _lief_edi_keine_zuordnung; }
			set { CheckPropertyChanged("lief_edi_keine_zuordnung", ref _lief_edi_keine_zuordnung, ref value); }
		}

		private decimal? _lief_edem_abse;
		public decimal? lief_edem_abse
		{
			get { return _lief_edem_abse; }
			set { CheckPropertyChanged("lief_edem_abse", ref _lief_edem_abse, ref value); }
		}

		private decimal? _lief_edem_empf;
		public decimal? lief_edem_empf
		{
			get { return _lief_edem_empf; }
			set { CheckPropertyChanged("lief_edem_empf", ref _lief_edem_empf, ref value); }
		}

		private bool? _lief_gh;
		public bool? lief_gh
		{
			get { return _lief_gh; }
			set { CheckPropertyChanged("lief_gh", ref _lief_gh, ref value); }
		}

		private string _lief_trademark;
		[StringLaenge(4)]
		public string lief_trademark
		{
			get { return _lief_trademark; }
			set { CheckPropertyChanged("lief_trademark", ref _lief_trademark, ref value); }
		}

		private bool? _lief_rechkontrol_aktiv;
		public bool? lief_rechkontrol_aktiv
		{
			get { return _lief_rechkontrol_aktiv; }
			set { CheckPropertyChanged("lief_rechkontrol_aktiv", ref _lief_rechkontrol_aktiv, ref value); }
		}

		/// <summary>
		/// The flag and lief_vertrauenslimit are separate columns. Setting the flag does not fill
		/// the limit, which stays null until assigned.
		/// </summary>
		private bool _lief_mit_vertrauenslimit;
		public bool lief_mit_vertrauenslimit
		{
			get { return _lief_mit_vertrauenslimit; }
			set { CheckPropertyChanged("lief_mit_vertrauenslimit", ref _lief_mit_vertrauenslimit, ref value); }
		}

		private decimal? _lief_vertrauenslimit;
		public decimal? lief_vertrauenslimit
		{
			get { return _lief_vertrauenslimit; }
			set { CheckPropertyChanged("lief_vertrauenslimit", ref _lief_vertrauenslimit, ref value); }
		}

		private short? _lief_ansart_retoure;
		public short? lief_ansart_retoure
		{
			get { return _lief_ansart_retoure; }
			set { CheckPropertyChanged("lief_ansart_retoure", ref _lief_ansart_retoure, ref value); }
		}

		private string _lief_retouren_konditionen;
		[StringLaenge(250)]
		public string lief_retouren_konditionen
		{
			get { return _lief_retouren_konditionen; }
			set { CheckPropertyChanged("lief_retouren_konditionen", ref _lief_retouren_konditionen, ref value); }
		}

		private bool _lief_retouren_filialweise;
		public bool lief_retouren_filialweise
		{
			get { return _lief_retouren_filialweise; }
			set { CheckPropertyChanged("lief_retouren_filialweise", ref _lief_retouren_filialweise, ref value); }
		}

		private short _lief_retouren_mwst;
		public short lief_retouren_mwst
		{
			get { return _lief_retouren_mwst; }
			set { CheckPropertyChanged("lief_retouren_mwst", ref _lief_retouren_mwst, ref value); }
		}

		private int? _lief_key_lief_bevorzugt;
		public int? lief_key_lief_bevorzugt
		{
			get { return _lief_key_lief_bevorzugt; }
			set { CheckPropertyChanged("lief_key_lief_bevorzugt", ref _lief_key_lief_bevorzugt, ref value); }
		}

		private bool _lief_edi_abrufart;
		public bool lief_edi_abrufart
		{
			get { return _lief_edi_abrufart; }
			set { CheckPropertyChanged("lief_edi_abrufart", ref _lief_edi_abrufart, ref value); }
		}

		/// <summary>
		/// Nullable key paired by name with mkto_versand_bez in the view region. Nothing in this
		/// class updates that text when the key changes, and the same holds for lief_key_mkto_abruf
		/// and mkto_abruf_bez.
		/// </summary>
		private int? _lief_key_mkto_versand;
		public int? lief_key_mkto_versand
		{
			get { return _lief_key_mkto_versand; }
			set { CheckPropertyChanged("lief_key_mkto_versand", ref _lief_key_mkto_versand, ref value); }
		}

		private int? _lief_key_mkto_abruf;
		public int? lief_key_mkto_abruf
		{
			get { return _lief_key_mkto_abruf; }
			set { CheckPropertyChanged("lief_key_mkto_abruf", ref _lief_key_mkto_abruf, ref value); }
		}
		#endregion IAbbildung - Data Members

		#region Implementierung IDataErrorInfo
		/// <summary>
		/// Passes string.Empty in place of a column name. IDataErrorInfo consumers read Error as
		/// the message for the whole record.
		/// </summary>
		public string Error
		{
			get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		/// <summary>
		/// IDataErrorInfo consumers such as WPF bindings call this with a property name. The shared
		/// static checker and this record are passed, so the message is built on every call from
		/// the current values.
		/// </summary>
		public string this[string columnName]
		{
			get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
		#endregion  Implementierung IDataErrorInfo
	}
}
