/*
 * Holds one wgru record as properties whose setters pass the column name, the field and the new
 * value to CheckPropertyChanged. The code, the key and the ID all come from wgru_warengrp, and the
 * label comes from wgru_bez. Related Risi, Mwkz, Prae and Grga records are fetched on every read
 * through the Suchen delegate, keyed by a one-entry dictionary built from the matching wgru
 * column. OnPropertyChangedFuerLookupFelder then re-announces a derived property when its source
 * column changes. Validation goes through IDataErrorInfo to one WgruPruefung shared by all
 * instances, and SetzeStandardwerte presets selected columns before marking the record unchanged.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using GlobaleDefinitionen.Interfaces;
using GlobaleDefinitionen.Validator;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Unlike the search rows, this type overrides Kennzeichen, Schluessel and Bezeichnung directly
    /// rather than through hook methods.
    /// </summary>
    public class Wgru : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        private byte _wgru_mandant;
        private string _wgru_warengrp;
        private string _wgru_bez;
        private string _wgru_kurz;
        private string _wgru_prlg;
        private string _wgru_risiko;
        private decimal? _wgru_aufs;
        private string _wgru_bild_name;
        private string _wgru_gg;
        private string _wgru_ziswarengrp;
        private short? _wgru_key_mwkz;
        private decimal? _wgru_gpl_verk;
        private decimal? _wgru_gpl_abverk;
        private bool? _wgru_alteas;
        private string _wgru_ettyp;
        private string _wgru_praemie;
        private DateTime? _wgru_praedat;
        private short _wgru_editor;
        private DateTime _wgru_editdat;
        private string _wgru_datev_kost1;
        private string _wgru_datev_kost2;
        private bool? _wgru_lager;
        private string _wgru_kurz_kasse;
        private string _wgru_gg2;
        private string _wgru_gg3;
        private byte _wgru_web_gg;
        private string _wgru_web_bez;
        private string _wgru_web_memo;

        /// <summary>
        /// Returns the same string as Schluessel and KennzeichenStr; a null warengrp gives a null
        /// code.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return wgru_warengrp; }
        }

        [IgnoreDataMember]
        public string KennzeichenStr
        {
            get { return wgru_warengrp; }
        }

        /// <summary>
        /// Convert.ToInt32 parses the text: "042" gives 42 and null gives 0. Non-numeric text
        /// throws FormatException, and values beyond the int range throw OverflowException.
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt
        {
            get { return Convert.ToInt32(wgru_warengrp); }
        }

        /// <summary>
        /// False when wgru_warengrp is null, because GetType is called only on
        /// a set value.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString
        {
            // For any non-null value this is true, since the property is declared as string.
            get { return wgru_warengrp?.GetType() == typeof(string); }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return wgru_warengrp; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return wgru_bez; }
        }

        /// <summary>
        /// Lookups are not cached: every read calls Suchen again, and bindings hear of changes only
        /// through OnPropertyChangedFuerLookupFelder.
        /// </summary>
        [IgnoreDataMember]
        public Risi Risiko
        {
            get
            {
                // Without a Suchen delegate, an empty Risi is returned instead of null. With one,
                // the result is cast, so a null result stays null and an object of another type
                // throws InvalidCastException.
                var ergebnis = Suchen == null
                    ? new Risi()
                    : (Risi)Suchen(ErzeugeID("risi_risiko", wgru_risiko), typeof(Risi));
                return ergebnis;
            }
        }

        [IgnoreDataMember]
        public Mwkz Mehrwertkennzeichen
        {
            get
            {
                // The nullable short key is passed to ErzeugeID as is, so an unset wgru_key_mwkz
                // is looked up with a null value.
                var ergebnis = Suchen == null
                    ? new Mwkz()
                    : (Mwkz)Suchen(ErzeugeID("mwkz_key_mwkz", wgru_key_mwkz), typeof(Mwkz));
                return ergebnis;
            }
        }

        [IgnoreDataMember]
        public Prae Praemie
        {
            get
            {
                var ergebnis = Suchen == null
                    ? new Prae()
                    : (Prae)Suchen(ErzeugeID("prae_praemie", wgru_praemie), typeof(Prae));
                return ergebnis;
            }
        }

        /// <summary>
        /// The three size-run lookups share the grga_gg key name and differ only in which column
        /// supplies the value: wgru_gg, wgru_gg2 or wgru_gg3.
        /// </summary>
        [IgnoreDataMember]
        public Grga GroessengangPrio1
        {
            get
            {
                var ergebnis = Suchen == null
                    ? new Grga()
                    : (Grga)Suchen(ErzeugeID("grga_gg", wgru_gg), typeof(Grga));
                return ergebnis;
            }
        }

        [IgnoreDataMember]
        public Grga GroessengangPrio2
        {
            get
            {
                var ergebnis = Suchen == null
                    ? new Grga()
                    : (Grga)Suchen(ErzeugeID("grga_gg", wgru_gg2), typeof(Grga));
                return ergebnis;
            }
        }

        [IgnoreDataMember]
        public Grga GroessengangPrio3
        {
            get
            {
                var ergebnis = Suchen == null
                    ? new Grga()
                    : (Grga)Suchen(ErzeugeID("grga_gg", wgru_gg3), typeof(Grga));
                return ergebnis;
            }
        }

        // Suchparameter
        [IgnoreDataMember]
        public bool FilterAusgewaehlt { get; set; }

        /// <summary>
        /// Both filter flags are plain auto-properties without change notification, and both are
        /// kept out of data contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public bool FilterNichtAusgewaehlt { get; set; }

        #region INotifyPropertyChanged

        /// <summary>
        /// Turns a change of a raw key column into a change of the lookup property derived from it,
        /// so a view bound to Risiko or to a Grga property refreshes after the key is edited. Names
        /// not listed, including the other wgru columns, are ignored. Renaming a lookup property
        /// means updating its string here.
        /// </summary>
        protected override void OnPropertyChangedFuerLookupFelder(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "wgru_risiko":
                    RaisePropertyChanged("Risiko");
                    break;

                case "wgru_key_mwkz":
                    RaisePropertyChanged("Mehrwertkennzeichen");
                    break;

                case "wgru_praemie":
                    RaisePropertyChanged("Praemie");
                    break;

                case "wgru_gg":
                    RaisePropertyChanged("GroessengangPrio1");
                    break;

                case "wgru_gg2":
                    RaisePropertyChanged("GroessengangPrio2");
                    break;

                case "wgru_gg3":
                    RaisePropertyChanged("GroessengangPrio3");
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Static, so one WgruPruefung instance serves every Wgru, and any state it holds is shared
        /// across all records.
        /// </summary>
        private static readonly IPruefung _Pruefung = new WgruPruefung();

        /// <summary>
        /// Only seven columns are preset; the key, the label and every other column keep whatever
        /// they held before the call.
        /// </summary>
        public void SetzeStandardwerte()
        {
            wgru_prlg = "0";
            wgru_risiko = "3";
            wgru_aufs = 0.00m;
            wgru_datev_kost1 = string.Empty;
            wgru_datev_kost2 = string.Empty;
            wgru_kurz_kasse = string.Empty;
            wgru_web_gg = 1;
            // Set after the column writes so that the record ends as Unveraendert, whatever those
            // setters did to Status.
            Status = ElementStatus.Unveraendert;
        }

         #region ToString
 
        /// <summary>
        /// Interpolation turns null into an empty string, so an unset code prints "wgru_warengrp "
        /// and code 12 prints "wgru_warengrp 12".
        /// </summary>
        public override string ToString()
        {
            return $"wgru_warengrp {wgru_warengrp}";
        }
 
        #endregion

        /// <summary>
        /// One entry maps the column name to the current warengrp, so changing wgru_warengrp
        /// changes the record's identity.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("wgru_warengrp", wgru_warengrp);
        }

        /// <summary>
        /// Forwards to wgru_mandant, so writes through Mandant take the same CheckPropertyChanged
        /// path as direct column writes.
        /// </summary>
        public byte Mandant

        {
            get { return wgru_mandant; }
            set { wgru_mandant = value; }
        }

        public byte wgru_mandant
        {
            get { return _wgru_mandant; }
            set { CheckPropertyChanged("wgru_mandant", ref _wgru_mandant, ref value); }
        }

        public string wgru_warengrp
        {
            get { return _wgru_warengrp; }
            set { CheckPropertyChanged("wgru_warengrp", ref _wgru_warengrp, ref value); }
        }

        public string wgru_bez
        {
            get { return _wgru_bez; }
            set { CheckPropertyChanged("wgru_bez", ref _wgru_bez, ref value); }
        }

        public string wgru_kurz
        {
            get { return _wgru_kurz; }
            set { CheckPropertyChanged("wgru_kurz", ref _wgru_kurz, ref value); }
        }

        public string wgru_prlg
        {
            get { return _wgru_prlg; }
            set { CheckPropertyChanged("wgru_prlg", ref _wgru_prlg, ref value); }
        }

        /// <summary>
        /// The name "wgru_risiko" passed here is the one OnPropertyChangedFuerLookupFelder matches
        /// to raise "Risiko", so the two strings must stay identical.
        /// </summary>
        public string wgru_risiko
        {
            get { return _wgru_risiko; }
            set { CheckPropertyChanged("wgru_risiko", ref _wgru_risiko, ref value); }
        }

        public decimal? wgru_aufs
        {
            get { return _wgru_aufs; }
            set { CheckPropertyChanged("wgru_aufs", ref _wgru_aufs, ref value); }
        }

        public string wgru_bild_name
        {
            get { return _wgru_bild_name; }
            set { CheckPropertyChanged("wgru_bild_name", ref _wgru_bild_name, ref value); }
        }

        /// <summary>
        /// "wgru_gg" here matches the case in OnPropertyChangedFuerLookupFelder that refreshes
        /// GroessengangPrio1; wgru_gg2 and wgru_gg3 pair the same way with Prio2 and Prio3.
        /// </summary>
        public string wgru_gg
        {
            get { return _wgru_gg; }
            set { CheckPropertyChanged("wgru_gg", ref _wgru_gg, ref value); }
        }

        public string wgru_ziswarengrp
        {
            get { return _wgru_ziswarengrp; }
            set { CheckPropertyChanged("wgru_ziswarengrp", ref _wgru_ziswarengrp, ref value); }
        }

        /// <summary>
        /// Its name string is matched in OnPropertyChangedFuerLookupFelder to refresh
        /// Mehrwertkennzeichen.
        /// </summary>
        public short? wgru_key_mwkz
        {
            get { return _wgru_key_mwkz; }
            set { CheckPropertyChanged("wgru_key_mwkz", ref _wgru_key_mwkz, ref value); }
        }

        public decimal? wgru_gpl_verk
        {
            get { return _wgru_gpl_verk; }
            set { CheckPropertyChanged("wgru_gpl_verk", ref _wgru_gpl_verk, ref value); }
        }

        public decimal? wgru_gpl_abverk
        {
            get { return _wgru_gpl_abverk; }
            set { CheckPropertyChanged("wgru_gpl_abverk", ref _wgru_gpl_abverk, ref value); }
        }

        public bool? wgru_alteas
        {
            get { return _wgru_alteas; }
            set { CheckPropertyChanged("wgru_alteas", ref _wgru_alteas, ref value); }
        }

        public string wgru_ettyp
        {
            get { return _wgru_ettyp; }
            set { CheckPropertyChanged("wgru_ettyp", ref _wgru_ettyp, ref value); }
        }

        /// <summary>
        /// Its name string is matched in OnPropertyChangedFuerLookupFelder to refresh Praemie.
        /// </summary>
        public string wgru_praemie
        {
            get { return _wgru_praemie; }
            set { CheckPropertyChanged("wgru_praemie", ref _wgru_praemie, ref value); }
        }

        public DateTime? wgru_praedat
        {
            get { return _wgru_praedat; }
            set { CheckPropertyChanged("wgru_praedat", ref _wgru_praedat, ref value); }
        }

        public short wgru_editor
        {
            get { return _wgru_editor; }
            set { CheckPropertyChanged("wgru_editor", ref _wgru_editor, ref value); }
        }

        public DateTime wgru_editdat
        {
            get { return _wgru_editdat; }
            set { CheckPropertyChanged("wgru_editdat", ref _wgru_editdat, ref value); }
        }

        public string wgru_datev_kost1
        {
            get { return _wgru_datev_kost1; }
            set { CheckPropertyChanged("wgru_datev_kost1", ref _wgru_datev_kost1, ref value); }
        }

        public string wgru_datev_kost2
        {
            get { return _wgru_datev_kost2; }
            set { CheckPropertyChanged("wgru_datev_kost2", ref _wgru_datev_kost2, ref value); }
        }

        public bool? wgru_lager
        {
            get { return _wgru_lager; }
            set { CheckPropertyChanged("wgru_lager", ref _wgru_lager, ref value); }
        }

        public string wgru_kurz_kasse
        {
            get { return _wgru_kurz_kasse; }
            set { CheckPropertyChanged("wgru_kurz_kasse", ref _wgru_kurz_kasse, ref value); }
        }

        public string wgru_gg2
        {
            get { return _wgru_gg2; }
            set { CheckPropertyChanged("wgru_gg2", ref _wgru_gg2, ref value); }
        }

        public string wgru_gg3
        {
            get { return _wgru_gg3; }
            set { CheckPropertyChanged("wgru_gg3", ref _wgru_gg3, ref value); }
        }

        /// <summary>
        /// Unlike most optional columns here, this is a non-nullable byte; SetzeStandardwerte
        /// presets it to 1.
        /// </summary>
        public byte wgru_web_gg
        {
            get { return _wgru_web_gg; }
            set { CheckPropertyChanged("wgru_web_gg", ref _wgru_web_gg, ref value); }
        }

        public string wgru_web_bez
        {
            get { return _wgru_web_bez; }
            set { CheckPropertyChanged("wgru_web_bez", ref _wgru_web_bez, ref value); }
        }

        public string wgru_web_memo
        {
            get { return _wgru_web_memo; }
            set { CheckPropertyChanged("wgru_web_memo", ref _wgru_web_memo, ref value); }
        }


        /// <summary>
        /// An empty column name asks ErmittleFehlermeldung for the object-level message from the
        /// shared WgruPruefung.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Gives the per-column message; columnName is passed through unchanged together with this
        /// record.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
