/*
 * Validates an Aukt record: a negative aukt_key_aukt adds KennzeichenFehlt and a null or empty
 * aukt_bez adds BezeichnungFehlt, each only when propertyName names that field or is empty; base
 * checks are not merged in.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class AuktPruefung : PruefungBasis<Aukt>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Aukt element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "aukt_key_aukt" || string.IsNullOrEmpty(propertyName))
            {
                // Zero is accepted here; only negative keys fail.
                if (element.aukt_key_aukt < 0)
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "aukt_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.aukt_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            return fehlerObjekt;
        }
    }
}
