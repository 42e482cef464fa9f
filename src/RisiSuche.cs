/*
 * Search entry with two strings: AbbildungSucheBasis gets risi_risiko as the key through
 * _Kennzeichen and risi_bez as the description, and both setters route through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class RisiSuche : AbbildungSucheBasis
    {
        private string _risi_risiko;
        private string _risi_bez;

        public string risi_risiko
        {
            get => _risi_risiko;
            set => CheckPropertyChanged(nameof(risi_risiko), ref _risi_risiko, ref value);
        }

        public string risi_bez
        {
            get => _risi_bez;
            set => CheckPropertyChanged(nameof(risi_bez), ref _risi_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return risi_risiko;
        }

        protected override string _Bezeichnung()
        {
            return risi_bez;
        }
    }
}
