/*
 * Search entry whose key is the nullable short shar_shar and whose description is shar_bez; boxing
 * a null short? yields a null key, and a set one yields a boxed Int16.
 */
using System;

namespace GlobaleDefinitionen
{
    public class SharSuche : AbbildungSucheBasis
    {
        private short? _shar_shar;
        private string _shar_bez;

        public short? shar_shar
        {
            get => _shar_shar;
            set => CheckPropertyChanged(nameof(shar_shar), ref _shar_shar, ref value);
        }
        public string shar_bez
        {
            get => _shar_bez;
            set => CheckPropertyChanged(nameof(shar_bez), ref _shar_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return shar_shar;
        }

        protected override string _Bezeichnung()
        {
            return shar_bez;
        }
    }
}
