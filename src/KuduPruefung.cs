/*
 * Returns an empty FehlerObjekt for any Kudu; no field is checked and the base is skipped.
 */
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class KuduPruefung : PruefungBasis<Kudu>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Kudu element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
