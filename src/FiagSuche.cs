/*
 * Holds a code, a short text and an integer key, each set through CheckPropertyChanged with field
 * and value by reference. The code is the comparable key and the short text is the label;
 * fiag_ztlg_key_fili feeds neither.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FiagSuche : AbbildungSucheBasis
    {
        string _fiag_fiag;
        string _fiag_kurz;
        int _fiag_ztlg_key_fili;


        /// <summary>
        /// The public name fiag_fiagr differs from its field _fiag_fiag, and the expression handed
        /// to CheckPropertyChanged names the property, not the field.
        /// </summary>
        public string fiag_fiagr
        {
            get { return _fiag_fiag; }
            set { CheckPropertyChanged(() => fiag_fiagr, ref _fiag_fiag, ref value); }
        }

        public string fiag_kurz
        {
            get { return _fiag_kurz; }
            set { CheckPropertyChanged(() => fiag_kurz, ref _fiag_kurz, ref value); }
        }

        public int fiag_ztlg_key_fili
        {
            get { return _fiag_ztlg_key_fili; }
            set { CheckPropertyChanged(() => fiag_ztlg_key_fili, ref _fiag_ztlg_key_fili, ref value); }
        }


        protected override IComparable _Kennzeichen()
        {
            return fiag_fiagr;
        }

        protected override string _Bezeichnung()
        {
            return fiag_kurz;
        }


    }
}
