/*
 * Override for Ferl that returns a new, empty FehlerObjekt for any input, so no checks run, not
 * even base ones.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class FerlPruefung : PruefungBasis<Ferl>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Ferl element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            return fehlerObjekt;
        }
    }
}
