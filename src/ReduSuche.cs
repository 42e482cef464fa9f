/*
 * Search entry with two strings: AbbildungSucheBasis gets redu_redgru as the key through
 * _Kennzeichen and redu_bez as the description through _Bezeichnung, with setters routed through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class ReduSuche : AbbildungSucheBasis
    {
        private string _redu_redgru;
        private string _redu_bez;

        public string redu_redgru
        {
            get => _redu_redgru;
            set => CheckPropertyChanged(nameof(redu_redgru), ref _redu_redgru, ref value);
        }

        public string redu_bez
        {
            get => _redu_bez;
            set => CheckPropertyChanged(nameof(redu_bez), ref _redu_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return redu_redgru;
        }

        protected override string _Bezeichnung()
        {
            return redu_bez;
        }
    }
}
