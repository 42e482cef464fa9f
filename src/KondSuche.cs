/*
 * Search row with an int key, a kond_kond string, a text and a decimal kond_rabatt: kond_kond
 * serves as identifier and kond_bez as description, while the key and kond_rabatt feed neither.
 * Each setter passes its field by reference to CheckPropertyChanged with a name obtained by
 * reflection from the running setter.
 */
using System;
using System.Reflection;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;


namespace GlobaleDefinitionen
{
    public class KondSuche : AbbildungSucheBasis
    {
        private System.Int32 _kond_key_kond;
        private System.String _kond_kond;
        private System.String _kond_bez;
        private decimal _kond_rabatt;

        public System.Int32 kond_key_kond
        {
            get
            {
                return _kond_key_kond;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kond_key_kond, ref value);
            }
        }

        public System.String kond_kond
        {
            get
            {
                return _kond_kond;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kond_kond, ref value);
            }
        }
        public System.String kond_bez
        {
            get
            {
                return _kond_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kond_bez, ref value);
            }
        }
        /// <summary>
        /// Stored as given; this class neither limits nor scales kond_rabatt.
        /// </summary>
        public decimal kond_rabatt
        {
            get { return _kond_rabatt; }
            set { CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kond_rabatt, ref value); }
        }



        /// <summary>
        /// A string identifier, so it orders character by character and is null until set.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return kond_kond;
        }

        protected override string _Bezeichnung()
        {
            return kond_bez;
        }
    }
}
