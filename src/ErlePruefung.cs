/*
 * Validates an Erle record. It adds KennzeichenFehlt when erle_erlebnis is null or empty and
 * BezeichnungFehlt when erle_bez is null or empty, then appends the results of PruefungBasis<Erle>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class ErlePruefung : PruefungBasis<Erle>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Erle element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "erle_erlebnis" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.erle_erlebnis))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "erle_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.erle_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
