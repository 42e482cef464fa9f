/*
 * Holds an integer code and a text label, each set through CheckPropertyChanged with field and
 * value by reference.
 */
using System;

namespace GlobaleDefinitionen
{
    public class EtikettentypSuche : AbbildungSucheBasis
    {
        int _EtikettentypKennzeichen;
        string _EtikettentypBezeichnung;


        public int EtikettentypKennzeichen
        {
            get { return _EtikettentypKennzeichen; }
            set { CheckPropertyChanged(() => EtikettentypKennzeichen, ref _EtikettentypKennzeichen, ref value); }
        }

        public string EtikettentypBezeichnung
        {
            get { return _EtikettentypBezeichnung; }
            set { CheckPropertyChanged(() => EtikettentypBezeichnung, ref _EtikettentypBezeichnung, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            // Reads the field directly and boxes the int, so keys compare numerically; for
            // example, 9 sorts before 12. The label comes from EtikettentypBezeichnung.
            return _EtikettentypKennzeichen;
        }

        protected override string _Bezeichnung()
        {
            return EtikettentypBezeichnung;
        }
    }
}
