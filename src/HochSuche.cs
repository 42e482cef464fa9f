/*
 * Search row with an int key, a hoch_hoch string and a text, all marked DataMember: hoch_hoch
 * serves as identifier and hoch_bez as description, and the int key feeds neither. Setters pass
 * their field by reference to CheckPropertyChanged with a name obtained by reflection from the
 * running setter.
 */
using System.Runtime.Serialization;
namespace GlobaleDefinitionen
{
    #region usings

    using System;
    using System.Reflection;

    using ElvoNex.Backend.Basis;
    using ElvoNex.Tools.Extension;
    #endregion


    public class HochSuche : AbbildungSucheBasis
    {
        private System.Int32 _hoch_key_hoch;
        private System.String _hoch_hoch;
        private System.String _hoch_bez;
        [DataMember]
        public System.Int32 hoch_key_hoch
        {
            get
            {
                return _hoch_key_hoch;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _hoch_key_hoch, ref value);
            }
        }
        [DataMember]
        public System.String hoch_hoch
        {
            get
            {
                return _hoch_hoch;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _hoch_hoch, ref value);
            }
        }
        [DataMember]
        public System.String hoch_bez
        {
            get
            {
                return _hoch_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _hoch_bez, ref value);
            }
        }

        /// <summary>
        /// As a string identifier, hoch_hoch orders character by character, so "100" sorts before
        /// "20"; it is null until set.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return hoch_hoch;
        }
        protected override string _Bezeichnung()
        {
            return hoch_bez;
        }
    }
}
