/*
 * Search entry whose key is the short raba_art, boxed as Int16 for _Kennzeichen, and whose
 * description is raba_bez; setters route through CheckPropertyChanged.
 */
using System;

namespace GlobaleDefinitionen
{
    public class RabaSuche : AbbildungSucheBasis
    {
        private short _raba_art;
        private string _raba_bez;

        public short raba_art
        {
            get => _raba_art;
            set => CheckPropertyChanged(nameof(raba_art), ref _raba_art, ref value);
        }


        public string raba_bez
        {
            get => _raba_bez;
            set => CheckPropertyChanged(nameof(raba_bez), ref _raba_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return raba_art;
        }

        protected override string _Bezeichnung()
        {
            return raba_bez;
        }
    }
}
