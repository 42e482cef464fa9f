/*
 * Returns an empty FehlerObjekt for any Opti; no field is checked and the base is skipped.
 */
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class OptikPruefung : PruefungBasis<Opti>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Opti element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
