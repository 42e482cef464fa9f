/*
 * Holds an integer key, a text code and a text label, each set through CheckPropertyChanged with
 * field and value by reference. The overrides return enum_kenn as the comparable key and enum_bez
 * as the label, so enum_key feeds neither of them.
 */
using System;

namespace GlobaleDefinitionen
{
    public class EnumSuche : AbbildungSucheBasis
    {
        int _enum_key;
        string _enum_kenn;
        string _enum_bez;

        public int enum_key
        {
            get { return _enum_key; }
            set { CheckPropertyChanged(() => enum_key, ref _enum_key, ref value); }
        }
        public string enum_kenn
        {
            get { return _enum_kenn; }
            set { CheckPropertyChanged(() => enum_kenn, ref _enum_kenn, ref value); }
        }
        public string enum_bez
        {
            get { return _enum_bez; }
            set { CheckPropertyChanged(() => enum_bez, ref _enum_bez, ref value); }
        }
        protected override IComparable _Kennzeichen()
        {
            return enum_kenn;
        }

        protected override string _Bezeichnung()
        {
            return enum_bez;
        }
    }
}
