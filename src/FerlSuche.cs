/*
 * Holds two texts, each set through CheckPropertyChanged with its field and the new value by
 * reference; ferl_ferl is returned as the comparable key from _Kennzeichen and ferl_bez as the
 * text from _Bezeichnung.
 */
using System;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    public class FerlSuche : AbbildungSucheBasis
    {
        string _ferl_ferl;
        string _ferl_bez;


        public string ferl_ferl
        {
            get { return _ferl_ferl; }
            set { CheckPropertyChanged(() => ferl_ferl, ref _ferl_ferl, ref value); }
        }

        public string ferl_bez
        {
            get { return _ferl_bez; }
            set { CheckPropertyChanged(() => ferl_bez, ref _ferl_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return ferl_ferl;
        }

        protected override string _Bezeichnung()
        {
            return ferl_bez;
        }
    }
}
