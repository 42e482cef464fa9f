/*
 * Search entry with an integer key, a code string and a description, all three marked
 * [DataMember]. AbbildungSucheBasis gets okat_okat as the key and okat_bez as the description.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class OkatSuche : AbbildungSucheBasis
    {
        private int _okat_key_okat;
        private string _okat_okat;
        private string _okat_bez;

        [DataMember]
        public int okat_key_okat
        {
            get => _okat_key_okat;
            set => CheckPropertyChanged(nameof(okat_key_okat), ref _okat_key_okat, ref value);
        }

        [DataMember]
        public string okat_okat
        {
            get => _okat_okat;
            set => CheckPropertyChanged(nameof(okat_okat), ref _okat_okat, ref value);
        }

        [DataMember]
        public string okat_bez
        {
            get => _okat_bez;
            set => CheckPropertyChanged(nameof(okat_bez), ref _okat_bez, ref value);
        }

        /// <summary>
        /// Although okat_key_okat is serialized, sorting and matching go by the string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return okat_okat;
        }

        protected override string _Bezeichnung()
        {
            return okat_bez;
        }
    }
}
