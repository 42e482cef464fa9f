/*
 * Search row with a decimal code, anre_anre, and a string label, anre_kurz; both are set through
 * CheckPropertyChanged.
 */
using System;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Backend.Basis;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class AnreSuche : AbbildungSucheBasis
    {
        private decimal _anre_anre;
        private string _anre_kurz;

        public decimal anre_anre
        {
            get { return _anre_anre; }
            set { CheckPropertyChanged("anre_anre", ref _anre_anre, ref value); }
        }

        public string anre_kurz
        {
            get { return _anre_kurz; }
            set { CheckPropertyChanged("anre_kurz", ref _anre_kurz, ref value); }
        }

        /// <summary>
        /// A boxed decimal compares by value, so 1.0 and 1.00 are equal and 1.5 sorts before 2.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return anre_anre;
        }

        protected override string _Bezeichnung()
        {
            return anre_kurz;
        }
    }
}
