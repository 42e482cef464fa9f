/*
 * Validates a Bugr record. It adds KennzeichenFehlt when bugr_grund is null or empty and
 * BezeichnungFehlt when bugr_bez is null or empty, then appends the results of PruefungBasis<Bugr>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class BugrPruefung : PruefungBasis<Bugr>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Bugr element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "bugr_grund" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.bugr_grund))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "bugr_bez" || string.IsNullOrEmpty(propertyName))
            {
                if(string.IsNullOrEmpty(element.bugr_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
