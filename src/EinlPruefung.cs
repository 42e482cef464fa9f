/*
 * Validates an Einl record. It adds KennzeichenFehlt when einl_einl is null or empty and
 * BezeichnungFehlt when einl_bez is null or empty, then appends the results of PruefungBasis<Einl>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class EinlPruefung : PruefungBasis<Einl>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Einl element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "einl_einl" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.einl_einl))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "einl_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.einl_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
