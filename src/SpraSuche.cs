/*
 * Search entry with two strings: AbbildungSucheBasis gets spra_spr as the key through _Kennzeichen
 * and spra_bez as the description, and both setters route through CheckPropertyChanged.
 */
using System;
using ElvoNex.Validierung;

namespace GlobaleDefinitionen
{
    public class SpraSuche : AbbildungSucheBasis
    {
        private string _spra_spr;
        private string _spra_bez;

        public string spra_spr
        {
            get => _spra_spr;
            set => CheckPropertyChanged(nameof(spra_spr), ref _spra_spr, ref value);
        }

        public string spra_bez
        {
            get => _spra_bez;
            set => CheckPropertyChanged(nameof(spra_bez), ref _spra_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return spra_spr;
        }

        protected override string _Bezeichnung()
        {
            return spra_bez;
        }
    }
}
