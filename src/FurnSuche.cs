/*
 * Holds a byte code, a text label and a nullable short, each set through CheckPropertyChanged with
 * field and value by reference. The byte is boxed as the comparable key, so keys compare
 * numerically, and furn_bez is the label. furn_key_mwkz feeds neither.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FurnSuche : AbbildungSucheBasis
    {
        byte _furn_furnitur;
        string _furn_bez;
        short? _furn_key_mwkz;

        
        public byte furn_furnitur
        {
            get { return _furn_furnitur; }
            set { CheckPropertyChanged(() => furn_furnitur, ref _furn_furnitur, ref value); }
        }

        public string furn_bez
        {
            get { return _furn_bez; }
            set { CheckPropertyChanged(() => furn_bez, ref _furn_bez, ref value); }
        }

        public short? furn_key_mwkz
        {
            get { return _furn_key_mwkz; }
            set { CheckPropertyChanged(() => furn_key_mwkz, ref _furn_key_mwkz, ref value); }
        }


        protected override IComparable _Kennzeichen()
        {
            return furn_furnitur;
        }

        protected override string _Bezeichnung()
        {
            return furn_bez;
        }
    }
}
