/*
 * Search entry with an integer key, a code string and a description, all three marked
 * [DataMember]. AbbildungSucheBasis gets omat_omat as the key and omat_bez as the description.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class OmatSuche : AbbildungSucheBasis
    {
        private int _omat_key_omat;
        private string _omat_omat;
        private string _omat_bez;

        [DataMember]
        public int omat_key_omat
        {
            get => _omat_key_omat;
            set => CheckPropertyChanged(nameof(omat_key_omat), ref _omat_key_omat, ref value);
        }

        [DataMember]
        public string omat_omat
        {
            get => _omat_omat;
            set => CheckPropertyChanged(nameof(omat_omat), ref _omat_omat, ref value);
        }

        [DataMember]
        public string omat_bez
        {
            get => _omat_bez;
            set => CheckPropertyChanged(nameof(omat_bez), ref _omat_bez, ref value);
        }

        /// <summary>
        /// Although omat_key_omat is serialized, sorting and matching go by the string code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return omat_omat;
        }

        protected override string _Bezeichnung()
        {
            return omat_bez;
        }
    }
}
