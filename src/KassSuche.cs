/*
 * Search row with a byte kass_kasse, an int kass_key_fili and a text: the byte serves as
 * identifier and kass_bez as description. Each setter passes its field by reference to
 * CheckPropertyChanged with a name derived by reflection from the running setter.
 */
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;
using System;
using System.Reflection;

namespace GlobaleDefinitionen
{
    public class KassSuche : AbbildungSucheBasis
    {
        private System.Byte _kass_kasse;
        private System.Int32 _kass_key_fili;
        private System.String _kass_bez;
        public System.Byte kass_kasse
        {
            get
            {
                return _kass_kasse;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kass_kasse, ref value);
            }
        }
        public System.Int32 kass_key_fili
        {
            get
            {
                return _kass_key_fili;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kass_key_fili, ref value);
            }
        }
        public System.String kass_bez
        {
            get
            {
                return _kass_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kass_bez, ref value);
            }
        }

        /// <summary>
        /// kass_key_fili is not part of the identifier, so two rows with the same kass_kasse under
        /// different kass_key_fili values report the same Kennzeichen.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return kass_kasse;
        }
        protected override string _Bezeichnung()
        {
            return kass_bez;
        }
    }
}
