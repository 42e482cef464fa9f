/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; the
 * overrides return funt_funt as the comparable key and funt_bez as the label, null while unset.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FuntSuche : AbbildungSucheBasis
    {
        string _funt_funt;
        string _funt_bez;

        public string funt_funt
        {
            get { return _funt_funt; }
            set { CheckPropertyChanged(() => funt_funt, ref _funt_funt, ref value); }
        }

        public string funt_bez
        {
            get { return _funt_bez; }
            set { CheckPropertyChanged(() => funt_bez, ref _funt_bez, ref value); }
        }
        protected override IComparable _Kennzeichen()
        {
            return funt_funt;
        }

        protected override string _Bezeichnung()
        {
            return funt_bez;
        }
    }
}
