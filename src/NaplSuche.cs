/*
 * Search entry with an integer key, a code string and a description. AbbildungSucheBasis gets
 * napl_napl as the key and napl_bez as the description, and setters route through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NaplSuche : AbbildungSucheBasis
    {
        private int _napl_key_napl;
        private string _napl_napl;
        private string _napl_bez;

        public int napl_key_napl
        {
            get { return _napl_key_napl; }
            set { CheckPropertyChanged(nameof(napl_key_napl), ref _napl_key_napl, ref value); }
        }

        public string napl_napl
        {
            get { return _napl_napl; }
            set { CheckPropertyChanged(nameof(napl_napl), ref _napl_napl, ref value); }
        }

        public string napl_bez
        {
            get { return _napl_bez; }
            set { CheckPropertyChanged(nameof(napl_bez), ref _napl_bez, ref value); }
        }

        /// <summary>
        /// The integer napl_key_napl is not used as the key, so sorting and matching work on the
        /// string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return napl_napl;
        }

        protected override string _Bezeichnung()
        {
            return napl_bez;
        }
    }
}
