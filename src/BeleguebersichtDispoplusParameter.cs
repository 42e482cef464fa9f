/*
 * Holds plain settable properties with no logic of their own. The nullable ones can stay unset,
 * while DispofilialeKey, BkopLieferant and the flags default to 0 and false.
 */
namespace GlobaleDefinitionen
{
    public class BeleguebersichtDispoplusParameter
    {
        public string Auftragsnummer { get; set; }

        public string Bemerkung { get; set; }

        public string BkopBestelleigenschaft { get; set; }

        public short? BkopDisposaison { get; set; }

        public int? BkopEmpfangsfiliale { get; set; }

        public int? BkopVerteilschluessel { get; set; }

        /// <summary>
        /// Dispofiliale, DispofilialeKey and DispofilialeFili are set independently, and nothing
        /// here keeps them consistent.
        /// </summary>
        public string Dispofiliale { get; set; }

        public int DispofilialeKey { get; set; }

        public decimal? DispofilialeFili { get; set; }

        public bool BevorzugteLieferant { get; set; }

        public int BkopLieferant { get; set; }

        public string Lieferant { get; set; }

        public bool EdiManuelleArtikelTrennen { get; set; }

        public bool InOffeneAuftraegeBuchen { get; set; }
    }
}
