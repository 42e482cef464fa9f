/*
 * Search entry with an integer key and three length-limited strings. AbbildungSucheBasis gets
 * mkto_mkto as the key and mkto_bez as the description; mkto_key_mkto and mkto_name are carried
 * along but used by neither. Setters route through CheckPropertyChanged.
 */
using System;
using ElvoNex.Validierung;

namespace GlobaleDefinitionen
{
    public class MktoSuche : AbbildungSucheBasis
    {
        private int _mkto_key_mkto;
        private string _mkto_mkto;
        private string _mkto_bez;
        private string _mkto_name;

        public int mkto_key_mkto
        {
            get => _mkto_key_mkto;
            set => CheckPropertyChanged(nameof(mkto_key_mkto), ref _mkto_key_mkto, ref value);
        }


        /// <summary>
        /// The six-character code, not the integer key above, is what _Kennzeichen returns, so
        /// sorting and matching use this string.
        /// </summary>
        [StringLaenge(6)]
        public string mkto_mkto
        {
            get => _mkto_mkto;
            set => CheckPropertyChanged(nameof(mkto_mkto), ref _mkto_mkto, ref value);
        }


        [StringLaenge(100)]
        public string mkto_bez
        {
            get => _mkto_bez;
            set => CheckPropertyChanged(nameof(mkto_bez), ref _mkto_bez, ref value);
        }
        /// <summary>
        /// Limited to 100 like mkto_bez, but this name is never returned as the description.
        /// </summary>
        [StringLaenge(100)]
        public string mkto_name
        {
            get => _mkto_name;
            set => CheckPropertyChanged(nameof(mkto_name), ref _mkto_name, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return mkto_mkto;
        }

        protected override string _Bezeichnung()
        {
            return mkto_bez;
        }
    }
}
