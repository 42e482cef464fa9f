/*
 * Validates a Furn record by checking only furn_bez. It adds BezeichnungFehlt when the value is
 * null or empty and propertyName is furn_bez or empty; no key check and no base-class checks run.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class FurnPruefung : PruefungBasis<Furn>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Furn element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "furn_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.furn_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            return fehlerObjekt;
        }
    }
}
