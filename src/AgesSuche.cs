/*
 * Search row with the int code ages_geschlecht and the string label ages_bez; both setters go
 * through CheckPropertyChanged with the column name.
 */
using System;
using System.ServiceModel;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.Backend.Basis;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class AgesSuche : AbbildungSucheBasis
    {
        private int _ages_geschlecht;
        private string _ages_bez;

        public int ages_geschlecht
        {
            get { return _ages_geschlecht; }
            set { CheckPropertyChanged("ages_geschlecht", ref _ages_geschlecht, ref value); }
        }

        /// <summary>
        /// Only this label carries a StringLaenge limit, declared as 25; the setter itself neither
        /// cuts nor checks the value.
        /// </summary>
        [StringLaenge(25)]
        public string ages_bez
        {
            get { return _ages_bez; }
            set { CheckPropertyChanged("ages_bez", ref _ages_bez, ref value); }
        }

        /// <summary>
        /// Returns a boxed int, so an unset row reports 0 rather than null.
        /// </summary>
        protected override IComparable _Kennzeichen()
        {
            return ages_geschlecht;
        }

        protected override string _Bezeichnung()
        {
            return ages_bez;
        }
    }
}
