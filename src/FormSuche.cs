/*
 * Holds two texts set through CheckPropertyChanged with field and value by reference; the
 * overrides return form_form as the comparable key and form_bez as the label, null while unset.
 */
using System;

namespace GlobaleDefinitionen
{
    public class FormSuche : AbbildungSucheBasis
    {
        string _form_form;
        string _form_bez;

        public string form_form
        {
            get { return _form_form; }
            set { CheckPropertyChanged(() => form_form, ref _form_form, ref value); }
        }

        public string form_bez
        {
            get { return _form_bez; }
            set { CheckPropertyChanged(() => form_bez, ref _form_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return form_form;
        }

        protected override string _Bezeichnung()
        {
            return form_bez;
        }
    }
}
