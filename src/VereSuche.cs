/*
 * Holds a vere entry of two text fields stored through CheckPropertyChanged; vere_verein becomes
 * the base-class identifier and vere_bez the description.
 */
using System;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class VereSuche : AbbildungSucheBasis
    {
        private string _vere_verein;
        private string _vere_bez;

        public string vere_verein
        {
            get { return _vere_verein; }
            set { CheckPropertyChanged(nameof(vere_verein), ref _vere_verein, ref value); }
        }

        public string vere_bez
        {
            get { return _vere_bez; }
            set { CheckPropertyChanged(nameof(vere_bez), ref _vere_bez, ref value); }
        }

        /// <summary>
        /// Returns the text code; there is no integer key field.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return vere_verein;
        }

        protected override string _Bezeichnung()
        {
            return vere_bez;
        }
    }
}
