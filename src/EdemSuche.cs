/*
 * Holds a decimal edem_edem and a text edem_bez, each set through CheckPropertyChanged with field
 * and value by reference; _Kennzeichen returns the decimal boxed as the IComparable key and
 * _Bezeichnung returns edem_bez.
 */
using System;

namespace GlobaleDefinitionen
{
    public class EdemSuche : AbbildungSucheBasis
    {
        decimal _edem_edem;
        string _edem_bez;

        public decimal edem_edem
        {
            get { return _edem_edem; }
            set { CheckPropertyChanged(() => edem_edem, ref _edem_edem, ref value); }
        }

        public string edem_bez
        {
            get { return _edem_bez; }
            set { CheckPropertyChanged(() => edem_bez, ref _edem_bez, ref value); }
        }


        protected override IComparable _Kennzeichen()
        {
            return edem_edem;
        }

        protected override string _Bezeichnung()
        {
            return edem_bez;
        }
    }
}
