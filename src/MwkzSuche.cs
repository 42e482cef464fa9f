/*
 * Search entry with three short values and a description. AbbildungSucheBasis gets mwkz_mwstkz as
 * the key, not the mwkz_key_mwkz field, and mwkz_bez as the description.
 */
using System;

namespace GlobaleDefinitionen
{
    public class MwkzSuche : AbbildungSucheBasis
    {
        private short _mwkz_key_mwkz;
        private string _mwkz_bez;
        private short _mwkz_mwstkz;
        private short _mwkz_mwst_typ;

        public short mwkz_key_mwkz
        {
            get { return _mwkz_key_mwkz; }
            set { CheckPropertyChanged(nameof(mwkz_key_mwkz), ref _mwkz_key_mwkz, ref value); }
        }

        public string mwkz_bez
        {
            get { return _mwkz_bez; }
            set { CheckPropertyChanged(nameof(mwkz_bez), ref _mwkz_bez, ref value); }
        }

        public short mwkz_mwstkz
        {
            get { return _mwkz_mwstkz; }
            set { CheckPropertyChanged(nameof(mwkz_mwstkz), ref _mwkz_mwstkz, ref value); }
        }

        public short mwkz_mwst_typ
        {
            get { return _mwkz_mwst_typ; }
            set { CheckPropertyChanged(nameof(mwkz_mwst_typ), ref _mwkz_mwst_typ, ref value); }
        }

        /// <summary>
        /// The short is boxed as an Int16, whose CompareTo throws ArgumentException when handed any
        /// other boxed type, so keys should only be compared with other short keys.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return mwkz_mwstkz;
        }

        protected override string _Bezeichnung()
        {
            return mwkz_bez;
        }
    }
}
