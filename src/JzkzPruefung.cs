/*
 * Validates a Jzkz record. A negative jzkz_jzkz adds KennzeichenFehlt, a null or empty jzkz_bez
 * adds BezeichnungFehlt, and base-class results for the same propertyName are appended.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class JzkzPruefung : PruefungBasis<Jzkz>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Jzkz element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "jzkz_jzkz" || string.IsNullOrEmpty(propertyName))
            {
                // Zero is a permitted value; only numbers below zero fail, e.g. -1 adds
                // KennzeichenFehlt.
                if (element.jzkz_jzkz < 0)
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "jzkz_bez" || string.IsNullOrEmpty(propertyName))
            {
                if(string.IsNullOrEmpty(element.jzkz_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
