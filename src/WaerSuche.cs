/*
 * Holds a waer entry of code and description, stored through CheckPropertyChanged; waer_waer
 * becomes the base-class identifier and waer_bez the description.
 */
using System;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class WaerSuche : AbbildungSucheBasis
    {
        private string _waer_waer;
        private string _waer_bez;

        public string waer_waer
        {
            get { return _waer_waer; }
            set { CheckPropertyChanged(nameof(waer_waer), ref _waer_waer, ref value); }
        }

        public string waer_bez
        {
            get { return _waer_bez; }
            set { CheckPropertyChanged(nameof(waer_bez), ref _waer_bez, ref value); }
        }

        /// <summary>
        /// Returns the text code; there is no integer key field.
        /// </summary>
        protected override  IComparable _Kennzeichen()
        {
            return waer_waer;
        }

        protected override string _Bezeichnung()
        {
            return waer_bez;
        }
    }
}
