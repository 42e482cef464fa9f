/*
 * Validates a Futt record. It adds KennzeichenFehlt when futt_futter is null or empty and
 * BezeichnungFehlt when futt_bez is null or empty, then appends the results of PruefungBasis<Futt>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class FuttPruefung : PruefungBasis<Futt>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Futt element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "futt_futter" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.futt_futter))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "futt_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.futt_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
