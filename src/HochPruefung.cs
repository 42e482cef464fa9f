/*
 * Validates a Hoch record. It adds KennzeichenFehlt when hoch_hoch is null or empty and
 * BezeichnungFehlt when hoch_bez is null or empty, then appends the results of PruefungBasis<Hoch>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class HochPruefung : PruefungBasis<Hoch>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Hoch element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "hoch_hoch" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.hoch_hoch))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "hoch_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.hoch_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
