/*
 * Search row with two string columns: absa_absa is the code and absa_bez is the label. Each setter
 * passes the column name, the field by reference and the new value to CheckPropertyChanged.
 */
using System;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Backend.Basis;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class AbsaSuche : AbbildungSucheBasis
    {
        private string _absa_absa;
        private string _absa_bez;

        public string absa_absa
        {
            get { return _absa_absa; }
            set { CheckPropertyChanged("absa_absa", ref _absa_absa, ref value); }
        }

        public string absa_bez
        {
            get { return _absa_bez; }
            set { CheckPropertyChanged("absa_bez", ref _absa_bez, ref value); }
        }

        /// <summary>
        /// A null absa_absa comes back as a null IComparable.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return absa_absa;
        }

        protected override string _Bezeichnung()
        {
            return absa_bez;
        }
    }
}
