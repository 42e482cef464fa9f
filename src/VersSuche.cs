/*
 * Holds a vers entry of two text fields stored through CheckPropertyChanged; vers_vers becomes the
 * base-class identifier and vers_bez the description.
 */
using System;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class VersSuche : AbbildungSucheBasis
    {
        private string _vers_vers;
        private string _vers_bez;

        public string vers_vers
        {
            get { return _vers_vers; }
            set { CheckPropertyChanged(nameof(vers_vers), ref _vers_vers, ref value); }
        }

        public string vers_bez
        {
            get { return _vers_bez; }
            set { CheckPropertyChanged(nameof(vers_bez), ref _vers_bez, ref value); }
        }

        /// <summary>
        /// Returns the text code; there is no integer key field.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return vers_vers;
        }

        protected override string _Bezeichnung()
        {
            return vers_bez;
        }
    }
}
