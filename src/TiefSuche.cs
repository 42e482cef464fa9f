/*
 * Holds a tief entry with key, code and description, each marked [DataMember] and stored through
 * CheckPropertyChanged; the base class gets tief_tief as its identifier and tief_bez as its
 * description.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;
using ElvoNex.Backend.Basis.Responses;

namespace GlobaleDefinitionen
{
    public class TiefSuche : AbbildungSucheBasis
    {
        private int _tief_key_tief;
        private string _tief_tief;
        private string _tief_bez;

        [DataMember()]
        public int tief_key_tief
        {
            get { return _tief_key_tief; }
            set { CheckPropertyChanged(nameof(tief_key_tief), ref _tief_key_tief, ref value); }
        }

        [DataMember()]
        public string tief_tief
        {
            get { return _tief_tief; }
            set { CheckPropertyChanged(nameof(tief_tief), ref _tief_tief, ref value); }
        }

        [DataMember()]
        public string tief_bez
        {
            get { return _tief_bez; }
            set { CheckPropertyChanged(nameof(tief_bez), ref _tief_bez, ref value); }
        }

        /// <summary>
        /// Returns the text code tief_tief, not the integer key tief_key_tief.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return tief_tief;
        }

        protected override string _Bezeichnung()
        {
            return tief_bez;
        }
    }
}
