/*
 * Holds a code, a label and a Groessen text, each set through CheckPropertyChanged with field and
 * value by reference. Only grga_gg and grga_bez feed the overrides, as comparable key and label.
 * Groessen is carried alongside without affecting either.
 */
using System;

namespace GlobaleDefinitionen
{
    public class GrgaSuche : AbbildungSucheBasis
    {
        string _grga_gg;
        string _grga_bez;
        string _Groessen;


        public string grga_gg
        {
            get { return _grga_gg; }
            set { CheckPropertyChanged(() => grga_gg, ref _grga_gg, ref value); }
        }

        public string grga_bez
        {
            get { return _grga_bez; }
            set { CheckPropertyChanged(() => grga_bez, ref _grga_bez, ref value); }
        }

        public string Groessen
        {
            get { return _Groessen; }
            set { CheckPropertyChanged(() => Groessen, ref _Groessen, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return grga_gg;
        }

        protected override string _Bezeichnung()
        {
            return grga_bez;
        }
    }
}
