/*
 * Gives the column letter, B through G, for each value of a Warengruppe analysis row. Unlike the
 * other mapping classes these are methods, so callers must invoke them rather than read a
 * property.
 */
namespace GlobaleDefinitionen.Auswertung
{
    public class ELWarengruppenAnalyseWertZuSpalte
    {
        public string Lieferant()
        {
            return "B";
        }

        public string WareneinsatzEkNetto()
        {
            return "C";
        }

        public string UmsatzMenge()
        {
            return "D";
        }

        public string UmsatzVkWertBrutto()
        {
            return "E";
        }

        public string RohertragNettoInProtzent()
        {
            return "F";
        }
        
        public string BestandMenge()
        {
            return "G";
        }
    }
}
