/*
 * Holds three serialized values of an einl entry, and each setter passes its field and the new
 * value by reference to CheckPropertyChanged. The text einl_einl, not the integer einl_key_einl,
 * is what _Kennzeichen returns as the comparable key. einl_bez is the text returned by
 * _Bezeichnung.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using CommonTools;

namespace GlobaleDefinitionen
{
    public class EinlSuche : AbbildungSucheBasis
    {
        int _einl_key_einl;
        string _einl_einl;
        string _einl_bez;
       

        [DataMember]
        public int einl_key_einl
        {
            get { return _einl_key_einl; }
            set { CheckPropertyChanged(() => einl_key_einl, ref _einl_key_einl, ref value); }
        }

        [DataMember]
        public string einl_einl
        {
            get { return _einl_einl; }
            set { CheckPropertyChanged(() => einl_einl, ref _einl_einl, ref value); }
        }

        [DataMember]
        public string einl_bez
        {
            get { return _einl_bez; }
            set { CheckPropertyChanged(() => einl_bez, ref _einl_bez, ref value); }
        }

        /// <summary>
        /// If einl_einl was never set, this returns a null key.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
             return einl_einl;
        }

        protected override string _Bezeichnung()
        {
            return einl_bez;
        }
    }
}
