/*
 * Defines two entry types on AbbildungSucheBasis that both carry an etgr_kategorie value, and each
 * setter passes its field and value by reference to CheckPropertyChanged. EtgrGroesseSuche is
 * keyed by a byte sequence number and labelled by its size text. EtgrSuche is keyed by the
 * category text and labelled by etgr_bez.
 */
using System;

namespace GlobaleDefinitionen
{
    public class EtgrGroesseSuche : AbbildungSucheBasis
    {
        byte _etgr_lfdnr;
        string _etgr_groesse;
        string _etgr_kategorie;


        public byte etgr_lfdnr
        {
            get { return _etgr_lfdnr; }
            set { CheckPropertyChanged(() => etgr_lfdnr, ref _etgr_lfdnr, ref value); }
        }

        public string etgr_groesse
        {
            get { return _etgr_groesse; }
            set { CheckPropertyChanged(() => etgr_groesse, ref _etgr_groesse, ref value); }
        }
        public string etgr_kategorie
        {
            get { return _etgr_kategorie; }
            set { CheckPropertyChanged(() => etgr_kategorie, ref _etgr_kategorie, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            // The byte is boxed, so keys of this type compare as numbers; for example, 2 sorts
            // before 10.
            return etgr_lfdnr;
        }

        protected override string _Bezeichnung()
        {
            // The size text is itself the format string, with no arguments, so "XL" comes back as
            // "XL".
            return string.Format(etgr_groesse);
        }
    }

    public class EtgrSuche : AbbildungSucheBasis
    {
        string _etgr_kategorie;
        string _etgr_bez;


        public string etgr_kategorie
        {
            get { return _etgr_kategorie; }
            set { CheckPropertyChanged(() => etgr_kategorie, ref _etgr_kategorie, ref value); }
        }

        public string etgr_bez
        {
            get { return _etgr_bez; }
            set { CheckPropertyChanged(() => etgr_bez, ref _etgr_bez, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            return etgr_kategorie;
        }

        protected override string _Bezeichnung()
        {
            return etgr_bez;
        }
    }
}
