/*
 * Search entry with an integer key, a code string and a description. AbbildungSucheBasis gets
 * napr_napr as the key and napr_bez as the description.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NaprSuche : AbbildungSucheBasis
    {
        private int _napr_key_napr;
        private string _napr_napr;
        private string _napr_bez;

        public int napr_key_napr
        {
            get => _napr_key_napr;
            set => CheckPropertyChanged(nameof(napr_key_napr), ref _napr_key_napr, ref value);
        }

        public string napr_napr
        {
            get => _napr_napr;
            set => CheckPropertyChanged(nameof(napr_napr), ref _napr_napr, ref value);
        }

        public string napr_bez
        {
            get => _napr_bez;
            set => CheckPropertyChanged(nameof(napr_bez), ref _napr_bez, ref value);
        }

        /// <summary>
        /// The integer napr_key_napr is not used as the key, so sorting and matching work on the
        /// string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return napr_napr;
        }

        protected override string _Bezeichnung()
        {
            return napr_bez;
        }
    }
}
