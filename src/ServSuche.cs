/*
 * Search entry with an integer key, a code string and a description. AbbildungSucheBasis gets
 * serv_serv as the key and serv_bez as the description, and setters route through
 * CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class ServSuche : AbbildungSucheBasis
    {
        private int _serv_key_serv;
        private string _serv_serv;
        private string _serv_bez;

        public int serv_key_serv
        {
            get { return _serv_key_serv; }
            set { CheckPropertyChanged(nameof(serv_key_serv), ref _serv_key_serv, ref value); }
        }

        public string serv_serv
        {
            get { return _serv_serv; }
            set { CheckPropertyChanged(nameof(serv_serv), ref _serv_serv, ref value); }
        }

        public string serv_bez
        {
            get { return _serv_bez; }
            set { CheckPropertyChanged(nameof(serv_bez), ref _serv_bez, ref value); }
        }

        /// <summary>
        /// The integer serv_key_serv is not used as the key, so sorting and matching work on the
        /// string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return serv_serv;
        }

        protected override string _Bezeichnung()
        {
            return serv_bez;
        }
    }
}
