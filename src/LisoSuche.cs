/*
 * Search entry with a name, two code strings and a boolean flag; AbbildungSucheBasis reads
 * liso_iso_code_2 as the key and liso_land_bez as the description. Every setter routes through
 * CheckPropertyChanged under its own name.
 */
using System;
using System.Runtime.Serialization;
using ElvoNex.Validierung;

namespace GlobaleDefinitionen
{
    public class LisoSuche : AbbildungSucheBasis
    {
        private string _liso_land_bez;
        private string _liso_iso_code_2;
        private string _liso_iso_code_3;
        private bool _liso_eu;

        [DataMember]
        public string liso_land_bez
        {
            get => _liso_land_bez;
            set => CheckPropertyChanged(nameof(liso_land_bez), ref _liso_land_bez, ref value);
        }

        [DataMember]
        public string liso_iso_code_2
        {
            get => _liso_iso_code_2;
            set => CheckPropertyChanged(nameof(liso_iso_code_2), ref _liso_iso_code_2, ref value);
        }

        [DataMember]
        public string liso_iso_code_3
        {
            get => _liso_iso_code_3;
            set => CheckPropertyChanged(nameof(liso_iso_code_3), ref _liso_iso_code_3, ref value);
        }

        /// <summary>
        /// Unlike the three string properties, this one carries no [DataMember], so serializers
        /// that select members by that attribute leave it out.
        /// </summary>
        public bool liso_eu
        {
            get => _liso_eu;
            set => CheckPropertyChanged(nameof(liso_eu), ref _liso_eu, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return liso_iso_code_2;
        }

        protected override string _Bezeichnung()
        {
            return liso_land_bez;
        }
    }
}
