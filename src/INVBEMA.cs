/*
 * Plain data holder for one row: FilialNummer as an int, the Filiale text, a decimal Skonto and a
 * Risiko string, then ten string slots S_1 to S_10 and ten int slots A_1 to A_10. It has no logic,
 * no equality override and no checks, so every property starts at null or 0.
 */
namespace GlobaleDefinitionen
{
    public class INVBEMA
    {
        public int FilialNummer { get; set; }
        public string Filiale { get; set; }
        public decimal Skonto { get; set; }
        public string Risiko { get; set; }
        public string S_1 { get; set; }
        public string S_2 { get; set; }
        public string S_3 { get; set; }
        public string S_4 { get; set; }
        public string S_5 { get; set; }
        public string S_6 { get; set; }
        public string S_7 { get; set; }
        public string S_8 { get; set; }
        public string S_9 { get; set; }
        public string S_10 { get; set; }
        public int A_1 { get; set; }
        public int A_2 { get; set; }
        public int A_3 { get; set; }
        public int A_4 { get; set; }
        public int A_5 { get; set; }
        public int A_6 { get; set; }
        public int A_7 { get; set; }
        public int A_8 { get; set; }
        public int A_9 { get; set; }
        public int A_10 { get; set; }
    }
}
