/*
 * Search entry with an integer key, a code string and a description. AbbildungSucheBasis gets
 * nave_nave as the key and nave_bez as the description, and setters route through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NaveSuche : AbbildungSucheBasis
    {
        private int _nave_key_nave;
        private string _nave_nave;
        private string _nave_bez;

        public int nave_key_nave
        {
            get { return _nave_key_nave; }
            set { CheckPropertyChanged(nameof(nave_key_nave), ref _nave_key_nave, ref value); }
        }

        public string nave_nave
        {
            get { return _nave_nave; }
            set { CheckPropertyChanged(nameof(nave_nave), ref _nave_nave, ref value); }
        }

        public string nave_bez
        {
            get { return _nave_bez; }
            set { CheckPropertyChanged(nameof(nave_bez), ref _nave_bez, ref value); }
        }

        /// <summary>
        /// The integer nave_key_nave is not used as the key, so sorting and matching work on the
        /// string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return nave_nave;
        }

        protected override string _Bezeichnung()
        {
            return nave_bez;
        }
    }
}
