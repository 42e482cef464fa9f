/*
 * Validates a Beig record. It adds KennzeichenFehlt when beig_eigenschaft is null or empty and
 * BezeichnungFehlt when beig_bez is null or empty, then appends the results of PruefungBasis<Beig>
 * for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class BeigPruefung : PruefungBasis<Beig>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Beig element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs both checks; naming one field restricts the own
            // checks to it, while the base call below still runs.
            if (propertyName == "beig_eigenschaft" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.beig_eigenschaft))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "beig_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.beig_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
