/*
 * Holds a weit entry of code and description, stored through CheckPropertyChanged; weit_weite
 * becomes the base-class identifier and weit_bez the description.
 */
using System;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class WeitSuche : AbbildungSucheBasis
    { 
        private string _weit_weite;
        private string _weit_bez;

        public string weit_weite
        {
            get
            {
                return _weit_weite;
            }
            set
            {
                CheckPropertyChanged(nameof(weit_weite), ref _weit_weite, ref value);
            }
        }

        public string weit_bez 
        {
            get
            {
                return _weit_bez;
            }
            set
            {
                CheckPropertyChanged(nameof(weit_bez), ref _weit_bez, ref value);
            }
        }

        /// <summary>
        /// Returns the text code; there is no integer key field.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return weit_weite;
        }

        protected override string _Bezeichnung()
        {
            return weit_bez;
        }
    }
}
