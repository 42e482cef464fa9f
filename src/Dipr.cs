/*
 * Holds an article's prices, currencies, quantity and related keys as change-tracked properties.
 * Each column reads a private field and writes through CheckPropertyChanged under its own name,
 * and Mandant forwards to dipr_mandant. Unlike Desk and Desp, this class implements no
 * IDataErrorInfo and holds no Pruefung instance, so it offers no per-column error text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Dipr : AbbildungBasis, IAbbildung
    {

        /// <summary>
        /// Constant and excluded from serialization. The same holds for Schluessel and Bezeichnung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get 
            { 
                return "";
            } 
        }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get
            {
                return "";
            }
        }

        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get 
            { 
                return "";
            } 
        }

        /// <summary>
        /// Writes go through dipr_mandant, so changes made via Mandant reach CheckPropertyChanged
        /// too.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return dipr_mandant;
            }
            set
            {
                dipr_mandant = value;
            }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }
        

        /// <summary>
        /// Property names here mix casing, as in dipr_Fili_ILNummer, dipr_SatzNr and
        /// dipr_EK_Brutto. The string given to CheckPropertyChanged copies each name exactly and
        /// must change together with it.
        /// </summary>
        public string dipr_Fili_ILNummer
        {
            get
            {
                return _dipr_Fili_ILNummer;
            }
            set
            {
                CheckPropertyChanged("dipr_Fili_ILNummer", ref _dipr_Fili_ILNummer, ref value);
            }
        }
        public string dipr_groesse
        {
            get
            {
                return _dipr_groesse;
            }
            set
            {
                CheckPropertyChanged("dipr_groesse", ref _dipr_groesse, ref value);
            }
        }
        /// <summary>
        /// Plain byte, not nullable: it ranges from 0 to 255 and defaults to 0.
        /// </summary>
        public byte dipr_ausfuehrung
        {
            get
            {
                return _dipr_ausfuehrung;
            }
            set
            {
                CheckPropertyChanged("dipr_ausfuehrung", ref _dipr_ausfuehrung, ref value);
            }
        }
        public int dipr_SatzNr
        {
            get
            {
                return _dipr_SatzNr;
            }
            set
            {
                CheckPropertyChanged("dipr_SatzNr", ref _dipr_SatzNr, ref value);
            }
        }
        public string dipr_imp_art
        {
            get
            {
                return _dipr_imp_art;
            }
            set
            {
                CheckPropertyChanged("dipr_imp_art", ref _dipr_imp_art, ref value);
            }
        }
        public byte dipr_mandant
        {
            get
            {
                return _dipr_mandant;
            }
            set
            {
                CheckPropertyChanged("dipr_mandant", ref _dipr_mandant, ref value);
            }
        }
        public int dipr_key_dimk
        {
            get
            {
                return _dipr_key_dimk;
            }
            set
            {
                CheckPropertyChanged("dipr_key_dimk", ref _dipr_key_dimk, ref value);
            }
        }
        public string dipr_eannr
        {
            get
            {
                return _dipr_eannr;
            }
            set
            {
                CheckPropertyChanged("dipr_eannr", ref _dipr_eannr, ref value);
            }
        }
        /// <summary>
        /// Each price is decimal? and has its own currency string. A null price and a null currency
        /// are independent, so a price can exist without a currency or the reverse.
        /// </summary>
        public decimal? dipr_ek_preis
        {
            get
            {
                return _dipr_ek_preis;
            }
            set
            {
                CheckPropertyChanged("dipr_ek_preis", ref _dipr_ek_preis, ref value);
            }
        }
        public string dipr_ek_waehr
        {
            get
            {
                return _dipr_ek_waehr;
            }
            set
            {
                CheckPropertyChanged("dipr_ek_waehr", ref _dipr_ek_waehr, ref value);
            }
        }
        public decimal? dipr_vk_preis
        {
            get
            {
                return _dipr_vk_preis;
            }
            set
            {
                CheckPropertyChanged("dipr_vk_preis", ref _dipr_vk_preis, ref value);
            }
        }
        public string dipr_vk_waehr
        {
            get
            {
                return _dipr_vk_waehr;
            }
            set
            {
                CheckPropertyChanged("dipr_vk_waehr", ref _dipr_vk_waehr, ref value);
            }
        }
        /// <summary>
        /// int?, so an unknown quantity is null rather than 0.
        /// </summary>
        public int? dipr_menge
        {
            get
            {
                return _dipr_menge;
            }
            set
            {
                CheckPropertyChanged("dipr_menge", ref _dipr_menge, ref value);
            }
        }
        public DateTime dipr_editdat
        {
            get
            {
                return _dipr_editdat;
            }
            set
            {
                CheckPropertyChanged("dipr_editdat", ref _dipr_editdat, ref value);
            }
        }
        /// <summary>
        /// Declared short while its backing field is Int16. Both are the same type.
        /// </summary>
        public short dipr_editor
        {
            get
            {
                return _dipr_editor;
            }
            set
            {
                CheckPropertyChanged("dipr_editor", ref _dipr_editor, ref value);
            }
        }
        /// <summary>
        /// Non-nullable int, so it reads 0 until assigned.
        /// </summary>
        public int dipr_key_fili
        {
            get
            {
                return _dipr_key_fili;
            }
            set
            {
                CheckPropertyChanged("dipr_key_fili", ref _dipr_key_fili, ref value);
            }
        }
        public string dipr_is_groesse
        {
            get
            {
                return _dipr_is_groesse;
            }
            set
            {
                CheckPropertyChanged("dipr_is_groesse", ref _dipr_is_groesse, ref value);
            }
        }
        public string dipr_is_grgabez
        {
            get
            {
                return _dipr_is_grgabez;
            }
            set
            {
                CheckPropertyChanged("dipr_is_grgabez", ref _dipr_is_grgabez, ref value);
            }
        }
        /// <summary>
        /// A third decimal? amount, with no currency column of its own in this class.
        /// </summary>
        public decimal? dipr_EK_Brutto
        {
            get
            {
                return _dipr_EK_Brutto;
            }
            set
            {
                CheckPropertyChanged("dipr_EK_Brutto", ref _dipr_EK_Brutto, ref value);
            }
        }

        #region Felder

        /// <summary>
        /// Backing fields. Direct writes bypass CheckPropertyChanged.
        /// </summary>
        private string _dipr_Fili_ILNummer;
        private string _dipr_groesse;
        private byte _dipr_ausfuehrung;
        private int _dipr_SatzNr;
        private string _dipr_imp_art;
        private byte _dipr_mandant;
        private int _dipr_key_dimk;
        private string _dipr_eannr;
        private decimal? _dipr_ek_preis;
        private string _dipr_ek_waehr;
        private decimal? _dipr_vk_preis;
        private string _dipr_vk_waehr;
        private int? _dipr_menge;
        private DateTime _dipr_editdat;
        private Int16 _dipr_editor;
        private int _dipr_key_fili;
        private string _dipr_is_groesse;
        private string _dipr_is_grgabez;
        private decimal? _dipr_EK_Brutto;
        #endregion
    }
}
