/*
 * Search row of a lage_lagerplatz string and its text: the first serves as identifier and the
 * second as description, both set through CheckPropertyChanged with a reflection-derived name.
 */
using System;
using System.Reflection;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;

namespace GlobaleDefinitionen
{
    public class LageSuche : AbbildungSucheBasis
    {
        private System.String _lage_lagerplatz;
        private System.String _lage_bez;
        public System.String lage_lagerplatz
        {
            get
            {
                return _lage_lagerplatz;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _lage_lagerplatz, ref value);
            }
        }
        public System.String lage_bez
        {
            get
            {
                return _lage_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _lage_bez, ref value);
            }
        }

        /// <summary>
        /// As a string, lage_lagerplatz orders character by character, so "A10" sorts before "A9";
        /// it is null until set.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return lage_lagerplatz;
        }
        protected override string _Bezeichnung()
        {
            return lage_bez;
        }
    }
}
