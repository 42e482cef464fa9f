using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class BonEingabeBearbeiter : IBonEingabeBearbeiter
    {
        public int Filiale { get; set; }
        public int Kassenstart { get; set; }
        public byte Kasse { get; set; }
        public int Bon { get; set; }

        public void ZerlegeEingabe(string text)
        {
            _Initialisiere();
            _ZerlegeEingabe(text);
        }

        private void _Initialisiere()
        {
            Filiale = 0;
            Kassenstart = 0;
            Kasse = 0;
            Bon = 0;
        }

        private void _ZerlegeEingabe(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            // Split always returns at least one element, so index 0 is always present; parts
            // beyond the fourth are ignored.
            var werteStrings = text.Split('.');
            if (werteStrings.Length <= 1)
            {
                Filiale = _WandleIntWert(werteStrings[0]);
            }
            else if(werteStrings.Length <=2)
            {
                Filiale = _WandleIntWert(werteStrings[0]);
                // The second part is Kasse, not Kassenstart, and must fit a byte, so "300" becomes
                // 0.
                Kasse = _WandleByteWert(werteStrings[1]);
            }
            else if (werteStrings.Length <= 3)
            {
                Filiale = _WandleIntWert(werteStrings[0]);
                Kasse = _WandleByteWert(werteStrings[1]);
                Kassenstart = _WandleIntWert(werteStrings[2]);
            }
            else
            {
                Filiale = _WandleIntWert(werteStrings[0]);
                Kasse = _WandleByteWert(werteStrings[1]);
                Kassenstart = _WandleIntWert(werteStrings[2]);
                Bon = _WandleIntWert(werteStrings[3]);
            }
        }

        private int _WandleIntWert(string text)
        {
            // Empty parts, as in "12..5", give 0.
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            int rueckWert;
            if (int.TryParse(text, out rueckWert))
            {
                return rueckWert;
            }
            return 0;
        }

        private byte _WandleByteWert(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            byte rueckWert;
            if (byte.TryParse(text, out rueckWert))
            {
                return rueckWert;
            }
            return 0;
        }
    }
}
