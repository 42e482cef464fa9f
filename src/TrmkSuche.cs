/*
 * Holds a trmk entry of two text fields stored through CheckPropertyChanged, and hands
 * trmk_trademark to the base class as identifier and trmk_bez as description.
 */
using System;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class TrmkSuche : AbbildungSucheBasis
    {
        private string _trmk_trademark;
        private string _trmk_bez;

        public string trmk_trademark
        {
            get { return _trmk_trademark; }
            set { CheckPropertyChanged(nameof(trmk_trademark), ref _trmk_trademark, ref value); }
        }

        public string trmk_bez
        {
            get { return _trmk_bez; }
            set { CheckPropertyChanged(nameof(trmk_bez), ref _trmk_bez, ref value); }
        }

        /// <summary>
        /// Returns the text code; the class has no separate key field.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return trmk_trademark;
        }

        protected override string _Bezeichnung()
        {
            return trmk_bez;
        }
    }
}
