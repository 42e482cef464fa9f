/*
 * Search row whose code aeig_aeig and label aeig_bez are both strings, each stored through
 * CheckPropertyChanged under its own column name.
 */
using System;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Backend.Basis;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class AeigSuche : AbbildungSucheBasis
    {
        private string _aeig_aeig;
        private string _aeig_bez;

        public string aeig_aeig
        {
            get { return _aeig_aeig; }
            set { CheckPropertyChanged("aeig_aeig", ref _aeig_aeig, ref value); }
        }

        public string aeig_bez
        {
            get { return _aeig_bez; }
            set { CheckPropertyChanged("aeig_bez", ref _aeig_bez, ref value); }
        }

        /// <summary>
        /// Because the code is a string it compares as text, so "10" orders before "9"; a null code
        /// stays null.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return aeig_aeig;
        }

        protected override string _Bezeichnung()
        {
            return aeig_bez;
        }
    }
}
