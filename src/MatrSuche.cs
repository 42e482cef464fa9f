/*
 * Search entry with two strings: AbbildungSucheBasis gets matr_matr as the key through
 * _Kennzeichen and matr_bez as the description through _Bezeichnung, and both setters route
 * through CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class MatrSuche : AbbildungSucheBasis
    {
        private string _matr_matr;
        private string _matr_bez;

        public string matr_matr
        {
            get => _matr_matr;
            set => CheckPropertyChanged(nameof(matr_matr), ref _matr_matr, ref value);
        }

        public string matr_bez
        {
            get => _matr_bez;
            set => CheckPropertyChanged(nameof(matr_bez), ref _matr_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return matr_matr;
        }

        protected override string _Bezeichnung()
        {
            return matr_bez;
        }
    }
}
