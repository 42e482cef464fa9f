/*
 * Search row holding a byte, a decimal and a string: the decimal kube_kube serves as identifier
 * and kube_bez as description, while kube_statuske feeds neither. Each setter hands its field by
 * reference to CheckPropertyChanged, together with a name taken by reflection from the running
 * setter, so the field changes only through that call.
 */
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;
using System;
using System.Reflection;

namespace GlobaleDefinitionen.Abbildungen.Suche
{
    public class KubeSuche : AbbildungSucheBasis
    {
        private System.Byte _kube_statuske;
        private decimal _kube_kube;
        private System.String _kube_bez;
        public System.Byte kube_statuske
        {
            get
            {
                return _kube_statuske;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kube_statuske, ref value);
            }
        }
        public decimal kube_kube
        {
            get
            {
                return _kube_kube;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kube_kube, ref value);
            }
        }
        public System.String kube_bez
        {
            get
            {
                return _kube_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _kube_bez, ref value);
            }
        }

        /// <summary>
        /// The decimal is boxed into IComparable, so identifiers compare numerically.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return kube_kube;
        }
        protected override string _Bezeichnung()
        {
            return kube_bez;
        }
    }
}
