/*
 * Search entry with an integer key, a code string and a description. AbbildungSucheBasis gets
 * naen_naen as the key and naen_bez as the description.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NaenSuche : AbbildungSucheBasis
    {
        private int _naen_key_naen;
        private string _naen_naen;
        private string _naen_bez;

        public int naen_key_naen
        {
            get => _naen_key_naen;
            set => CheckPropertyChanged(nameof(naen_key_naen), ref _naen_key_naen, ref value);
        }


        public string naen_naen
        {
            get => _naen_naen;
            set => CheckPropertyChanged(nameof(naen_naen), ref _naen_naen, ref value);
        }


        public string naen_bez
        {
            get => _naen_bez;
            set => CheckPropertyChanged(nameof(naen_bez), ref _naen_bez, ref value);
        }

        /// <summary>
        /// The integer naen_key_naen is not used as the key, so sorting and matching work on the
        /// string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return naen_naen;
        }

        protected override string _Bezeichnung()
        {
            return naen_bez;
        }
    }
}
