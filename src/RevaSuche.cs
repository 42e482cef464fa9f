/*
 * Search entry with a code, a decimal, a short and a description. AbbildungSucheBasis gets
 * reva_reva as the key and reva_bez as the description.
 */
using System;

namespace GlobaleDefinitionen
{
    public class RevaSuche : AbbildungSucheBasis
    {
        private string _reva_reva;
        private decimal _reva_revk;
        private short _reva_key_mwkz;
        private string _reva_bez;

        public string reva_reva

        {
            get => _reva_reva;
            set => CheckPropertyChanged(nameof(reva_reva), ref _reva_reva, ref value);
        }

        /// <summary>
        /// Neither this decimal nor reva_key_mwkz below feeds the key or the description; they are
        /// only carried as data.
        /// </summary>
        public decimal reva_revk
        {
            get => _reva_revk;
            set => CheckPropertyChanged(nameof(reva_revk), ref _reva_revk, ref value);
        }

        public short reva_key_mwkz
        {
            get => _reva_key_mwkz;
            set => CheckPropertyChanged(nameof(reva_key_mwkz), ref _reva_key_mwkz, ref value);
        }

        public string reva_bez
        {
            get => _reva_bez;
            set => CheckPropertyChanged(nameof(reva_bez), ref _reva_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return reva_reva;
        }

        protected override string _Bezeichnung()
        {
            return reva_bez;
        }
    }
}
