/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; the
 * overrides return fhpt_fhpt as the comparable key and fhpt_bez as the label, null while unset.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FhptSuche : AbbildungSucheBasis
    {
        string _fhpt_fhpt;
        string _fhpt_bez;


        public string fhpt_fhpt
        {
            get { return _fhpt_fhpt; }
            set { CheckPropertyChanged(() => fhpt_fhpt, ref _fhpt_fhpt, ref value); }
        }

        public string fhpt_bez
        {
            get { return _fhpt_bez; }
            set { CheckPropertyChanged(() => fhpt_bez, ref _fhpt_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return fhpt_fhpt;
        }

        protected override string _Bezeichnung()
        {
            return fhpt_bez;
        }
    }
}
