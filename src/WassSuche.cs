/*
 * Holds a wass entry with an integer key, a text code and a description, each marked [DataMember]
 * and stored through CheckPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;

namespace GlobaleDefinitionen
{
    public class WassSuche : AbbildungSucheBasis
    {
        private int _wass_key_wass;
        private string _wass_wass;
        private string _wass_bez;

        [DataMember]
        public int wass_key_wass
        {
            get { return _wass_key_wass; }
            set { CheckPropertyChanged(nameof(wass_key_wass), ref _wass_key_wass, ref value); }
        }

        [DataMember]
        public string wass_wass
        {
            get { return _wass_wass; }
            set { CheckPropertyChanged(nameof(wass_wass), ref _wass_wass, ref value); }
        }

        [DataMember]
        public string wass_bez
        {
            get { return _wass_bez; }
            set { CheckPropertyChanged(nameof(wass_bez), ref _wass_bez, ref value); }
        }

        /// <summary>
        /// The identifier is the text code wass_wass, not the integer key wass_key_wass.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return wass_wass;
        }

        /// <summary>
        /// The base-class description comes from wass_bez.
        /// </summary>
        protected override string _Bezeichnung()
        {
            return wass_bez;
        }
    }
}
