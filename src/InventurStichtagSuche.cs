/*
 * Search row with two DateTime values and an int key: inst_key_inst serves as identifier and
 * inst_stichtag, rendered as short date text, serves as description, while inst_anlagedatum feeds
 * neither. Setters go through CheckPropertyChanged with a reflection-derived name.
 */
using System;
using System.Globalization;
using System.Reflection;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;

namespace GlobaleDefinitionen
{
    public class InventurStichtagSuche : AbbildungSucheBasis
    {
        private System.DateTime _inst_stichtag;
        private System.DateTime _inst_anlagedatum;
        private System.Int32 _inst_key_inst;
        public System.DateTime inst_stichtag
        {
            get
            {
                return _inst_stichtag;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _inst_stichtag, ref value);
            }
        }
        public System.DateTime inst_anlagedatum
        {
            get
            {
                return _inst_anlagedatum;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _inst_anlagedatum, ref value);
            }
        }
        public System.Int32 inst_key_inst
        {
            get
            {
                return _inst_key_inst;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _inst_key_inst, ref value);
            }
        }
        protected override IComparable _Kennzeichen()
        {
            return inst_key_inst;
        }
        protected override string _Bezeichnung()
        {
            // ToShortDateString formats with the current thread culture, so the text follows that
            // culture's pattern; the later ToString(CultureInfo.InvariantCulture) is called on the
            // resulting string and returns that same string. An unset inst_stichtag is
            // DateTime.MinValue, which still formats.
            return inst_stichtag.ToShortDateString().ToString(CultureInfo.InvariantCulture);
        }
    }
}
