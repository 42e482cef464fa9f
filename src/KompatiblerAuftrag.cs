/*
 * Flat row of bkop_ order values, among them Menge, EK_Netto and Vk_Wert, with companion texts
 * such as sais_bez, beig_bez, lief_kurz and fili_kurz, an edit timestamp and several flags. The
 * Auftrag region holds a delivery filial key, a vert key and two order flags. Every property
 * except Mandant is set through CheckPropertyChanged with a lambda naming it. The AbbildungBasis
 * overrides return fixed values (Kennzeichen null, Schluessel and Bezeichnung empty strings), so
 * through them every instance looks the same.
 */
using System;
using System.Collections.Generic;

using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{
    public class KompatiblerAuftrag : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// bkop_bestnr is an int while bkop_Auftragsnr is a string, and neither feeds the overrides
        /// below.
        /// </summary>
        private int _bkop_bestnr;
        public int bkop_bestnr
        {
            get
            {
                return _bkop_bestnr;
            }
            set
            {
                CheckPropertyChanged(() => bkop_bestnr, ref _bkop_bestnr, ref value);
            }
        }

        private string _bkop_Auftragsnr;
        public string bkop_Auftragsnr
        {
            get
            {
                return _bkop_Auftragsnr;
            }
            set
            {
                CheckPropertyChanged(() => bkop_Auftragsnr, ref _bkop_Auftragsnr, ref value);
            }
        }

        private string _bkop_memo;
        public string bkop_memo
        {
            get
            {
                return _bkop_memo;
            }
            set
            {
                CheckPropertyChanged(() => bkop_memo, ref _bkop_memo, ref value);
            }
        }

        /// <summary>
        /// A decimal quantity, so fractional amounts are kept as given.
        /// </summary>
        private decimal _Menge;
        public decimal Menge
        {
            get
            {
                return _Menge;
            }
            set
            {
                CheckPropertyChanged(() => Menge, ref _Menge, ref value);
            }
        }


        /// <summary>
        /// EK_Netto and Vk_Wert use this-qualified access but otherwise work like the other
        /// properties.
        /// </summary>
        private decimal _EK_Netto;
        public decimal EK_Netto
        {
            get
            {
                return this._EK_Netto;
            }
            set
            {
                this.CheckPropertyChanged(() => this.EK_Netto, ref this._EK_Netto, ref value);
            }
        }


        private decimal _Vk_Wert;
        public decimal Vk_Wert
        {
            get
            {
                return this._Vk_Wert;
            }
            set
            {
                this.CheckPropertyChanged(() => this.Vk_Wert, ref this._Vk_Wert, ref value);
            }
        }

        /// <summary>
        /// Nullable key; sais_bez is a separate property and does not change when this one does, so
        /// both must be set together.
        /// </summary>
        private short? _bkop_key_saison;
        public short? bkop_key_saison
        {
            get
            {
                return _bkop_key_saison;
            }
            set
            {
                CheckPropertyChanged(() => bkop_key_saison, ref _bkop_key_saison, ref value);
            }
        }

        private string _sais_bez;
        public string sais_bez
        {
            get
            {
                return _sais_bez;
            }
            set
            {
                CheckPropertyChanged(() => sais_bez, ref _sais_bez, ref value);
            }
        }

        /// <summary>
        /// Paired like the season key: bkop_beig and beig_bez are set independently of each other.
        /// </summary>
        private string _bkop_beig;

        public string bkop_beig
        {
            get
            {
                return _bkop_beig;
            }
            set
            {
                CheckPropertyChanged(() => bkop_beig, ref _bkop_beig, ref value);
            }
        }

        private string _beig_bez;
        public string beig_bez
        {
            get
            {
                return _beig_bez;
            }
            set
            {
                CheckPropertyChanged(() => beig_bez, ref _beig_bez, ref value);
            }
        }

        private string _lief_kurz;
        public string lief_kurz
        {
            get
            {
                return _lief_kurz;
            }
            set
            {
                CheckPropertyChanged(() => lief_kurz, ref _lief_kurz, ref value);
            }
        }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _bkop_editdat;

        public DateTime bkop_editdat
        {
            get { return _bkop_editdat; }
            set { CheckPropertyChanged(() => bkop_editdat, ref _bkop_editdat, ref value); }
        }

        private bool _bkop_vk_update;


        public bool bkop_vk_update
        {
            get
            {
                return _bkop_vk_update;
            }
            set
            {
                CheckPropertyChanged(() => bkop_vk_update, ref _bkop_vk_update, ref value);
            }
        }

        #region Auftrag

        /// <summary>
        /// Nullable filial key; fili_kurz is stored separately and does not follow it.
        /// </summary>
        private Int32? _bkop_key_fili_Lieferort;
        public Int32? bkop_key_fili_Lieferort
        {
            get
            {
                return _bkop_key_fili_Lieferort;
            }
            set
            {
                CheckPropertyChanged(() => bkop_key_fili_Lieferort, ref _bkop_key_fili_Lieferort, ref value);
            }
        }

        private string _fili_kurz;
        public string fili_kurz
        {
            get
            {
                return _fili_kurz;
            }
            set
            {
                CheckPropertyChanged(() => fili_kurz, ref _fili_kurz, ref value);
            }
        }

        /// <summary>
        /// Can hold null, and no member of this class reads it.
        /// </summary>
        private int? _bkop_key_vert;
        public int? bkop_key_vert
        {
            get
            {
                return _bkop_key_vert;
            }
            set
            {
                CheckPropertyChanged(() => bkop_key_vert, ref _bkop_key_vert, ref value);
            }
        }


        /// <summary>
        /// bkop_filialauftrag and bkop_vorl_auftrag are independent flags; nothing here keeps them
        /// from both being true.
        /// </summary>
        private bool _bkop_filialauftrag;

        public bool bkop_filialauftrag
        {
            get { return _bkop_filialauftrag; }
            set { CheckPropertyChanged(() => bkop_filialauftrag, ref _bkop_filialauftrag, ref value); }
        }

        private bool _bkop_vorl_auftrag;

        public bool bkop_vorl_auftrag
        {
            get { return _bkop_vorl_auftrag; }
            set { CheckPropertyChanged(() => bkop_vorl_auftrag, ref _bkop_vorl_auftrag, ref value); }
        }


     

        #endregion

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// An auto-property, so unlike every other setter here it does not go through
        /// CheckPropertyChanged.
        /// </summary>
        public byte Mandant { get;  set; }

        /// <summary>
        /// Returns null, so any sorting or matching by Kennzeichen sees null for every instance.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        /// <summary>
        /// An empty string rather than null, unlike Kennzeichen.
        /// </summary>
        public override object Schluessel
        {
            get { return string.Empty;}
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
    }
}
