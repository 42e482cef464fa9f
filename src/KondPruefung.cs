/*
 * Validates a Kond record. It adds KennzeichenFehlt when kond_kond is null or empty and
 * BezeichnungFehlt when kond_bez is null or empty, then appends the results of PruefungBasis<Kond>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class KondPruefung : PruefungBasis<Kond>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Kond element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "kond_kond" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.kond_kond))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "kond_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.kond_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
