/*
 * Gives a fixed spreadsheet cell address for each header value of ELDaten, for example
 * LimitPlanUmsatz at C4. Every getter returns a constant, so the header layout can only be changed
 * here.
 */
namespace GlobaleDefinitionen.Auswertung
{
    public class ELLimitKopfZuZelle
    {
        public string LimitName
        {
            get { return "C1"; }
        }
        public string LimitSaison
        {
            get { return "C2"; }
        }
        public string LimitDatum
        {
            get { return "F2"; }
        }
        public string LimitIstUmsatzVJ
        {
            get { return "H4"; }
        }
        public string LimitPlanUmsatzEntwicklung
        {
            get { return "F4"; }
        }
        public string LimitPlanUmsatz
        {
            get { return "C4"; }
        }
        public string LimitSaisonAnteil
        {
            get { return "C6"; }
        }
    }
}
