/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; _Kennzeichen
 * returns futt_futter as the comparable key and _Bezeichnung returns futt_bez, both null while
 * unset.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FuttSuche : AbbildungSucheBasis
    {
        string _futt_futter;
        string _futt_bez;


        public string futt_futter
        {
            get { return _futt_futter; }
            set { CheckPropertyChanged(() => futt_futter, ref _futt_futter, ref value); }
        }

        public string futt_bez
        {
            get { return _futt_bez; }
            set { CheckPropertyChanged(() => futt_bez, ref _futt_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return futt_futter;
        }

        protected override string _Bezeichnung()
        {
            return futt_bez;
        }
    }
}
