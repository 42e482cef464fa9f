/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; _Kennzeichen
 * returns farb_farbe as the comparable key and _Bezeichnung returns farb_bez, so an unset code
 * gives a null key.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FarbSuche  : AbbildungSucheBasis
    {
        string _farb_farbe;
        string _farb_bez;


        public string farb_farbe
        {
            get { return _farb_farbe; }
            set { CheckPropertyChanged(() => farb_farbe, ref _farb_farbe, ref value); }
        }

        public string farb_bez
        {
            get { return _farb_bez; }
            set { CheckPropertyChanged(() => farb_bez, ref _farb_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return farb_farbe;
        }

        protected override string _Bezeichnung()
        {
            return farb_bez;
        }
    }
}
