/*
 * Search row with a decimal land_landnr, land_land, a text and land_iso: land_iso serves as
 * identifier and land_bez as description, while land_landnr and land_land feed neither. Setters
 * hand their field by reference to CheckPropertyChanged with a name derived by reflection.
 */
using System;
using System.Reflection;
using ElvoNex.Backend.Basis;
using ElvoNex.Tools.Extension;

namespace GlobaleDefinitionen
{
    public class LandSuche : AbbildungSucheBasis
    {
        private decimal _land_landnr;
        private System.String _land_land;
        private System.String _land_bez;
        private System.String _land_iso;
        public decimal land_landnr
        {
            get { return _land_landnr; }
            set { CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _land_landnr, ref value); }
        }
        public System.String land_land
        {
            get
            {
                return _land_land;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _land_land, ref value);
            }
        }
        public System.String land_bez
        {
            get
            {
                return _land_bez;
            }
            set
            {
                CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _land_bez, ref value);
            }
        }
        public System.String land_iso
        {
            get { return _land_iso; }
            set { CheckPropertyChanged(MethodBase.GetCurrentMethod().GetPropertyName(), ref _land_iso, ref value); }
        }

        /// <summary>
        /// Identity rests on land_iso alone, so rows sharing land_iso but differing in land_landnr
        /// report the same Kennzeichen; it is null until set.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return land_iso;
        }
        protected override string _Bezeichnung()
        {
            return land_bez;
        }
    }
}
