/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; _Kennzeichen
 * returns erle_erlebnis as the comparable key and _Bezeichnung returns erle_bez, and either is
 * null while unset.
 */
using System;

namespace GlobaleDefinitionen
{
    public class ErleSuche : AbbildungSucheBasis
    {
        string _erle_erlebnis;
        string _erle_bez;

        public string erle_erlebnis
        {
            get { return _erle_erlebnis; }
            set { CheckPropertyChanged(() => erle_erlebnis, ref _erle_erlebnis, ref value); }
        }

        public string erle_bez
        {
            get { return _erle_bez; }
            set { CheckPropertyChanged(() => erle_bez, ref _erle_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return erle_erlebnis;
        }

        protected override string _Bezeichnung()
        {
            return erle_bez;
        }
    }
}
