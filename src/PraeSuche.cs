/*
 * Search entry with a code, a description and an optional date range. AbbildungSucheBasis gets
 * prae_praemie as the key and prae_bez as the description.
 */
using System;

namespace GlobaleDefinitionen
{
    public class PraeSuche : AbbildungSucheBasis
    {
        private string _prae_praemie;
        private string _prae_bez;
        private DateTime? _prae_ab;
        private DateTime? _prae_bis;

        public string prae_praemie
        {
            get => _prae_praemie;
            set => CheckPropertyChanged(nameof(prae_praemie), ref _prae_praemie, ref value);
        }

        public string prae_bez
        {
            get => _prae_bez;
            set => CheckPropertyChanged(nameof(prae_bez), ref _prae_bez, ref value);
        }

        /// <summary>
        /// Either end may be null; nothing here checks that prae_ab lies before prae_bis, and
        /// neither date affects the key or the description.
        /// </summary>
        public DateTime? prae_ab
        {
            get => _prae_ab;
            set => CheckPropertyChanged(nameof(prae_ab), ref _prae_ab, ref value);
        }

        public DateTime? prae_bis
        {
            get => _prae_bis;
            set => CheckPropertyChanged(nameof(prae_bis), ref _prae_bis, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return prae_praemie;
        }

        protected override string _Bezeichnung()
        {
            return prae_bez;
        }
    }
}
