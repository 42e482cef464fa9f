/*
 * Search entry with an integer key, a code string and a description. AbbildungSucheBasis gets
 * nama_nama as the key and nama_bez as the description.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NamaSuche : AbbildungSucheBasis
    {
        private int _nama_key_nama;
        private string _nama_nama;
        private string _nama_bez;

        public int nama_key_nama
        {
            get => _nama_key_nama;
            set => CheckPropertyChanged(nameof(nama_key_nama), ref _nama_key_nama, ref value);
        }


        public string nama_nama
        {
            get => _nama_nama;
            set => CheckPropertyChanged(nameof(nama_nama), ref _nama_nama, ref value);
        }


        public string nama_bez
        {
            get => _nama_bez;
            set => CheckPropertyChanged(nameof(nama_bez), ref _nama_bez, ref value);
        }

        /// <summary>
        /// The integer nama_key_nama is not used as the key, so sorting and matching work on the
        /// string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return nama_nama;
        }

        protected override string _Bezeichnung()
        {
            return nama_bez;
        }
    }
}
