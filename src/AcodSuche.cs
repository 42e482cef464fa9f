/*
 * Search row with an int code, acod_aktionscode, and a string label, acod_bez; both are written
 * through CheckPropertyChanged under their own column names.
 */
using System;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Backend.Basis;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class AcodSuche : AbbildungSucheBasis
    {
        private int _acod_aktionscode;
        private string _acod_bez;

        public int acod_aktionscode
        {
            get { return _acod_aktionscode; }
            set { CheckPropertyChanged("acod_aktionscode", ref _acod_aktionscode, ref value); }
        }

        public string acod_bez
        {
            get { return _acod_bez; }
            set { CheckPropertyChanged("acod_bez", ref _acod_bez, ref value); }
        }

        /// <summary>
        /// The int is boxed as IComparable, so codes compare numerically: 2 sorts before 10,
        /// whereas the strings "10" and "2" would order the other way.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return acod_aktionscode;
        }

        protected override string _Bezeichnung()
        {
            return acod_bez;
        }
    }
}
