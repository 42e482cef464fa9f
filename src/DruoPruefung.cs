/*
 * Override for Druo that returns a new, empty FehlerObjekt for any input, so no checks run, not
 * even base ones.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class DruoPruefung : PruefungBasis<Druo>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Druo element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            return fehlerObjekt;
        }
    }
}
