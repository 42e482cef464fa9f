/*
 * Search entry with two strings: AbbildungSucheBasis gets rela_rela as the key through
 * _Kennzeichen and rela_bez as the description, and both setters route through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class RelaSuche : AbbildungSucheBasis
    {
        private string _rela_rela;
        private string _rela_bez;

        public string rela_rela
        {
            get => _rela_rela;
            set => CheckPropertyChanged(nameof(rela_rela), ref _rela_rela, ref value);
        }

        public string rela_bez
        {
            get => _rela_bez;
            set => CheckPropertyChanged(nameof(rela_bez), ref _rela_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return rela_rela;
        }

        protected override string _Bezeichnung()
        {
            return rela_bez;
        }
    }
}
