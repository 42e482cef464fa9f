/*
 * Search row holding lief_ fields, adre_ fields and an IstAuswahlErlaubt flag, mapped onto the
 * AbbildungBasis overrides. Kennzeichen is the decimal lief_lief, Schluessel the int lief_key_lief
 * and Bezeichnung lief_kurz, while Anzeigetext joins lief_kurz and lief_lief with a space. The ID
 * is built from lief_key_lief alone. Setters name their property through a lambda, and
 * KatalogLiefSuche reuses all of this under another type.
 */
using System;
using System.Collections.Generic;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Tools;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class LiefSuche : AbbildungBasis, IAbbildung
    {
        private byte _lief_mandant;
        private int _lief_key_lief;
        private decimal _lief_lief;
        private string _lief_kurz;
        /// <summary>
        /// Nullable, unlike lief_lief, so an absent lief_mbw is null rather than 0.
        /// </summary>
        private decimal? _lief_mbw;
        private string _lief_ilnummer;
        private string _lief_waer;

        private string _adre_name1;
        private string _adre_plz;
        private string _adre_ort;
        private string _adre_land;

        /// <summary>
        /// A plain flag that none of the overrides below reads.
        /// </summary>
        private bool _IstAuswahlErlaubt;

        public byte lief_mandant
        {
            get { return _lief_mandant; }
            set { CheckPropertyChanged(() => lief_mandant, ref _lief_mandant, ref value); }
        }
        public int lief_key_lief
        {
            get { return _lief_key_lief; }
            set { CheckPropertyChanged(() => lief_key_lief, ref _lief_key_lief, ref value); }
        }
        public decimal lief_lief
        {
            get { return _lief_lief; }
            set { CheckPropertyChanged(() => lief_lief, ref _lief_lief, ref value); }
        }
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged(() => lief_kurz, ref _lief_kurz, ref value); }
        }
        public decimal? lief_mbw
        {
            get { return _lief_mbw; }
            set { CheckPropertyChanged(() => lief_mbw, ref _lief_mbw, ref value); }
        }

        public string lief_ilnummer
        {
            get { return _lief_ilnummer; }
            set { CheckPropertyChanged(() => lief_ilnummer, ref _lief_ilnummer, ref value); }
        }

        public string lief_waer
        {
            get { return _lief_waer; }
            set { CheckPropertyChanged(() => lief_waer, ref _lief_waer, ref value); }
        }



        public string adre_name1
        {
            get { return _adre_name1; }
            set { CheckPropertyChanged(() => adre_name1, ref _adre_name1, ref value); }
        }
        public string adre_plz
        {
            get { return _adre_plz; }
            set { CheckPropertyChanged(() => adre_plz, ref _adre_plz, ref value); }
        }
        public string adre_ort
        {
            get { return _adre_ort; }
            set { CheckPropertyChanged(() => adre_ort, ref _adre_ort, ref value); }
        }
        public string adre_land
        {
            get { return _adre_land; }
            set { CheckPropertyChanged(() => adre_land, ref _adre_land, ref value); }
        }


        public bool IstAuswahlErlaubt
        {
            get { return _IstAuswahlErlaubt; }
            set { CheckPropertyChanged(() => IstAuswahlErlaubt, ref _IstAuswahlErlaubt, ref value); }
        }

        /// <summary>
        /// The literal "lief_key_lief" is not tied to the property, so a rename leaves it
        /// unchanged.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return this.ErzeugeID(new object[] { "lief_key_lief", this.lief_key_lief });
        }

        /// <summary>
        /// An alias for lief_mandant, so both names read and write one field and the change check
        /// runs under lief_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return this.lief_mandant;
            }
            set
            {
                this.lief_mandant = value;
            }
        }

        /// <summary>
        /// IgnoreDataMember keeps these computed overrides out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return this.lief_lief; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return this.lief_key_lief; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return this.lief_kurz; }
        }

        /// <summary>
        /// With a decimal argument, string.Concat uses its object overload: a null lief_kurz
        /// becomes empty and lief_lief is formatted with the current culture, keeping its scale.
        /// lief_kurz "ABC" with lief_lief 1234.50 gives "ABC 1234.50", or "ABC 1234,50" under a
        /// comma-decimal culture.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get { return string.Concat(this.lief_kurz, " ", this.lief_lief); }
        }
    }



    /// <summary>
    /// Adds nothing, so it behaves exactly like LiefSuche under a separate type.
    /// </summary>
    public class KatalogLiefSuche : LiefSuche
    {
    }
}
