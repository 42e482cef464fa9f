/*
 * Plain data holder of eight text fields and two int fields, IstBestand and Abschlag; without an
 * Equals override, two instances compare by reference only.
 */
namespace GlobaleDefinitionen
{
    public class INVREAB
    {
        public string ArtikelNr { get; set; }
        public string Groesse { get; set; }
        public string HerstellerArtNr { get; set; }
        public string Hersteller { get; set; }
        public string Modell { get; set; }
        public string Farbe { get; set; }
        public string Risiko { get; set; }
        public string Saison { get; set; }
        public int IstBestand { get; set; }
        public int Abschlag { get; set; }
    }
}
