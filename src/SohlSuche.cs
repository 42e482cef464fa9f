/*
 * Search entry with two strings: AbbildungSucheBasis gets sohl_sohle as the key through
 * _Kennzeichen and sohl_bez as the description, and both setters route through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class SohlSuche : AbbildungSucheBasis
    {
        private string _sohl_sohle;
        private string _sohl_bez;

        public string sohl_sohle
        {
            get => _sohl_sohle;
            set => CheckPropertyChanged(nameof(sohl_sohle), ref _sohl_sohle, ref value);
        }

        public string sohl_bez
        {
            get => _sohl_bez;
            set => CheckPropertyChanged(nameof(sohl_bez), ref _sohl_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return sohl_sohle;
        }

        protected override string _Bezeichnung()
        {
            return sohl_bez;
        }
    }
}
