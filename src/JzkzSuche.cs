/*
 * Search row of a byte jzkz_jzkz and its text: the byte serves as identifier and jzkz_bez as
 * description, both set through CheckPropertyChanged.
 */
using System;
using System.Reflection;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;

namespace GlobaleDefinitionen
{
    public class JzkzSuche : AbbildungSucheBasis
    {
        private System.Byte _jzkz_jzkz;
        private System.String _jzkz_bez;
        public System.Byte jzkz_jzkz
        {
            get
            {
                return _jzkz_jzkz;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _jzkz_jzkz, ref value);
            }
        }
        public System.String jzkz_bez
        {
            get
            {
                return _jzkz_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _jzkz_bez, ref value);
            }
        }

        /// <summary>
        /// The byte is boxed into IComparable, so identifiers order numerically within 0 to 255.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return jzkz_jzkz;
        }
        protected override string _Bezeichnung()
        {
            return jzkz_bez;
        }
    }
}
