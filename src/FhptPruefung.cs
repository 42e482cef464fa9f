/*
 * Override for Fhpt that returns a new, empty FehlerObjekt for any input, so no checks run, not
 * even base ones.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class FhptPruefung : PruefungBasis<Fhpt>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Fhpt element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            return fehlerObjekt;
        }
    }
}
