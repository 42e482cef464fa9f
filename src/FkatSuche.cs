/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; the
 * overrides return fkat_fkat as the comparable key and fkat_bez as the label, null while unset.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FkatSuche : AbbildungSucheBasis
    {
        string _fkat_fkat;
        string _fkat_bez;


        public string fkat_fkat
        {
            get { return _fkat_fkat; }
            set { CheckPropertyChanged(() => fkat_fkat, ref _fkat_fkat, ref value); }
        }

        public string fkat_bez
        {
            get { return _fkat_bez; }
            set { CheckPropertyChanged(() => fkat_bez, ref _fkat_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return fkat_fkat;
        }

        protected override string _Bezeichnung()
        {
            return fkat_bez;
        }
    }
}
