/*
 * Gives a fixed row number for each value of an ELLimitWarengruppe, for example UmsatzVkIstBrutto
 * in row 10 and Sortimentsgroesse in row 37. Warengruppe itself has no row.
 */
namespace GlobaleDefinitionen.Auswertung
{
    public class ELLimitWertZuZeile
    {
        /// <summary>
        /// The numbers are not contiguous: after rows 8 and 10 the next is 14, and rows such as 9
        /// and 11 to 13 are not used.
        /// </summary>
        public int WarengruppeBez
        {
            get { return 8; }
        }

        public int UmsatzVkIstBrutto
        {
            get { return 10; }
        }

        public int AnteilStandardwareZumVkUmsatz
        {
            get { return 14; }
        }

        public int Preisverlust
        {
            get { return 16; }
        }

        public int PreisverlustPlansaisonInProzent
        {
            get { return 18; }
        }

        public int WeEkNetto
        {
            get { return 20; }
        }

        public int WeVkBrutto
        {
            get { return 21; }
        }

        public int KalkulationPlansaisonInProzent
        {
            get { return 23; }
        }

        public int LagerbestandsaenderungInProzent
        {
            get { return 27; }
        }

        public int VororderInProzent
        {
            get { return 30; }
        }

        public int DurchschnittsVk
        {
            get { return 34; }
        }

        public int Sortimentsgroesse
        {
            get { return 37; }
        }
    }
}
