/*
 * Holds an integer key, a nullable decimal number and a short text, each set through
 * CheckPropertyChanged by reference. The nullable number is the comparable key and the short text
 * is the label. FiliOhneFiliale0Suche reuses all of this unchanged.
 */
using System;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    public class FiliSuche : AbbildungSucheBasis
    {
        int _fili_key_fili;
        decimal? _fili_fili;
        string _fili_kurz;

       

        public int fili_key_fili
        {
            get { return _fili_key_fili; }
            set { CheckPropertyChanged(() => fili_key_fili, ref _fili_key_fili, ref value); }
        }

        public decimal? fili_fili
        {
            get { return _fili_fili; }
            set { CheckPropertyChanged(() => fili_fili, ref _fili_fili, ref value); }
        }

        public string fili_kurz
        {
            get { return _fili_kurz; }
            set { CheckPropertyChanged(() => fili_kurz, ref _fili_kurz, ref value); }
        }
        protected override IComparable _Kennzeichen()
        {
            // A decimal? without a value boxes to a null reference, so the key is null rather than
            // 0.
            return fili_fili;
        }

        protected override string _Bezeichnung()
        {
            return fili_kurz;
        }

       
    }

    public class FiliOhneFiliale0Suche : FiliSuche 
    {
    }
}
