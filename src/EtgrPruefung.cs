/*
 * Override for Etgr that returns a new, empty FehlerObjekt for any input, so no checks run, not
 * even base ones.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class EtgrPruefung : PruefungBasis<Etgr>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Etgr element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            return fehlerObjekt;
        }
    }
}
