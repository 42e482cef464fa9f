/*
 * Holds a vart entry with an integer key, a text code and a description, each stored through
 * CheckPropertyChanged and mapped onto the base-class identifier and description.
 */
using System;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;

namespace GlobaleDefinitionen
{
    public class VartSuche : AbbildungSucheBasis
    {
        private int _vart_key_vart;
        private string _vart_vart;
        private string _vart_bez;

        public int vart_key_vart
        {
            get { return _vart_key_vart; }
            set { CheckPropertyChanged(nameof(vart_key_vart), ref _vart_key_vart, ref value); }
        }

        public string vart_vart
        {
            get { return _vart_vart; }
            set { CheckPropertyChanged(nameof(vart_vart), ref _vart_vart, ref value); }
        }

        public string vart_bez
        {
            get { return _vart_bez; }
            set { CheckPropertyChanged(nameof(vart_bez), ref _vart_bez, ref value); }
        }

        /// <summary>
        /// Supplies vart_vart, the text code, as the identifier, not vart_key_vart.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return vart_vart;
        }

        /// <summary>
        /// The base-class description comes from vart_bez.
        /// </summary>
        protected override string _Bezeichnung()
        {
            return vart_bez;
        }
    }
}
