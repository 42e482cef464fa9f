/*
 * Plain data holder whose B_-prefixed text fields identify an entry, followed by the numbers Ek,
 * Menge, Wert, R, AProzent, InvWert and Skonto; IstArtikelAbschlag is typed as a string, not a
 * bool. No value here is computed from another.
 */
namespace GlobaleDefinitionen
{
    public class INVBEWA
    {
        public string B_Filiale { get; set; }
        public string B_ArtikelNr { get; set; }
        public string B_Hersteller { get; set; }
        public string B_HerstellerArtNr { get; set; }
        public string B_Weite { get; set; }
        public string B_Saison { get; set; }
        public string B_GG { get; set; }
        public string B_Groesse { get; set; }
        public decimal Ek { get; set; }
        public int Menge { get; set; }
        public decimal Wert { get; set; }
        public int R { get; set; }
        public string IstArtikelAbschlag { get; set; }
        public int AProzent { get; set; }
        public decimal InvWert { get; set; }
        public decimal Skonto { get; set; }
    }
}
