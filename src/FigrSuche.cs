/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; _Kennzeichen
 * returns figr_figr as the comparable key and _Bezeichnung returns the short text figr_kurz as the
 * label.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FigrSuche : AbbildungSucheBasis
    {
        string _figr_figr;
        string _figr_kurz;


        public string figr_figr
        {
            get { return _figr_figr; }
            set { CheckPropertyChanged(() => figr_figr, ref _figr_figr, ref value); }
        }

        public string figr_kurz
        {
            get { return _figr_kurz; }
            set { CheckPropertyChanged(() => figr_kurz, ref _figr_kurz, ref value); }
        }
        protected override IComparable _Kennzeichen()
        {
            return figr_figr;
        }
        
        protected override string _Bezeichnung()
        {
            return figr_kurz;
        }
    }
}
