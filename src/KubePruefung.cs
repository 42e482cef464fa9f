/*
 * Returns an empty FehlerObjekt for any Kube; no field is checked and the base is skipped.
 */
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class KubePruefung : PruefungBasis<Kube>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Kube element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
