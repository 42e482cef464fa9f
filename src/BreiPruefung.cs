/*
 * Validates a Brei record. It adds KennzeichenFehlt when brei_brei is null or empty and
 * BezeichnungFehlt when brei_bez is null or empty, then appends the results of PruefungBasis<Brei>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class BreiPruefung : PruefungBasis<Brei>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Brei element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "brei_brei" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.brei_brei))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "brei_bez" || string.IsNullOrEmpty(propertyName))
            {
                if(string.IsNullOrEmpty(element.brei_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
