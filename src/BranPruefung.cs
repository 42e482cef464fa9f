/*
 * Validates a Bran record. It adds KennzeichenFehlt when bran_branche is null or empty and
 * BezeichnungFehlt when bran_bez is null or empty, then appends the results of PruefungBasis<Bran>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class BranPruefung : PruefungBasis<Bran>
    {
        public override  FehlerObjekt FuehrePruefungenDurch(Bran element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "bran_branche" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.bran_branche))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "bran_bez" || string.IsNullOrEmpty(propertyName))
            {
                if(string.IsNullOrEmpty(element.bran_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
