/*
 * Search row with an int key, a guta_nummer string and a text: guta_nummer serves as identifier
 * and guta_Bez as description, while the int key feeds neither. Setters go through
 * CheckPropertyChanged with the name derived by reflection from the running setter.
 */
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;
using System;
using System.Reflection;

namespace GlobaleDefinitionen
{
    public class GutaSuche : AbbildungSucheBasis
    {
        private System.Int32 _guta_key_guta;
        private System.String _guta_nummer;
        private System.String _guta_Bez;
        public System.Int32 guta_key_guta
        {
            get
            {
                return _guta_key_guta;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _guta_key_guta, ref value);
            }
        }
        public System.String guta_nummer
        {
            get
            {
                return _guta_nummer;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _guta_nummer, ref value);
            }
        }
        public System.String guta_Bez
        {
            get
            {
                return _guta_Bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _guta_Bez, ref value);
            }
        }
        /// <summary>
        /// guta_nummer compares as a string, so "10" sorts before "9"; it is null until set.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return guta_nummer;
        }
        protected override string _Bezeichnung()
        {
            return guta_Bez;
        }
    }
}
