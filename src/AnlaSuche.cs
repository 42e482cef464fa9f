/*
 * Search row with three columns, all marked DataMember: an int, anla_key_anla, and two strings,
 * anla_anla and anla_bez. The code and the label come from the two strings. The int key takes no
 * part in Kennzeichen, in Bezeichnung or in the ID dictionary, which stays empty as in the base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Backend.Basis;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class AnlaSuche : AbbildungSucheBasis
    {
        private int _anla_key_anla;
        private string _anla_anla;
        private string _anla_bez;

        /// <summary>
        /// This column is serialized with the row, but no member shown here reads it.
        /// </summary>
        [DataMemberAttribute]
        public int anla_key_anla
        {
            get { return _anla_key_anla; }
            set { CheckPropertyChanged("anla_key_anla", ref _anla_key_anla, ref value); }
        }

        [DataMemberAttribute]
        public string anla_anla
        {
            get { return _anla_anla; }
            set { CheckPropertyChanged("anla_anla", ref _anla_anla, ref value); }
        }

        [DataMemberAttribute]
        public string anla_bez
        {
            get { return _anla_bez; }
            set { CheckPropertyChanged("anla_bez", ref _anla_bez, ref value); }
        }

        /// <summary>
        /// The string column, not anla_key_anla, is the code.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return anla_anla;
        }

        protected override string _Bezeichnung()
        {
            return anla_bez;
        }
    }
}
