/*
 * Search entry with an integer key, a code string and a description, all marked [DataMember].
 * AbbildungSucheBasis gets ofar_ofar as the key and ofar_bez as the description.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class OfarSuche : AbbildungSucheBasis
    {
        private int _ofar_key_ofar;
        private string _ofar_ofar;
        private string _ofar_bez;

        [DataMember]
        public int ofar_key_ofar { get => _ofar_key_ofar;
            set => CheckPropertyChanged(nameof(ofar_key_ofar), ref _ofar_key_ofar, ref value);
        }

        [DataMember]
        public string ofar_ofar { get => _ofar_ofar;
            set => CheckPropertyChanged(nameof(ofar_ofar), ref _ofar_ofar, ref value);
        }

        [DataMember]
        public string ofar_bez { get => _ofar_bez;
            set => CheckPropertyChanged(nameof(ofar_bez), ref _ofar_bez, ref value);
        }

        /// <summary>
        /// The integer ofar_key_ofar is serialized but not used as the key.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return ofar_ofar;
        }

        protected override string _Bezeichnung()
        {
            return ofar_bez;
        }
    }
}
