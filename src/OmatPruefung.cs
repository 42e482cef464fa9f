/*
 * Checks an Omat element: omat_omat and omat_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added to the same result.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class OmatPruefung : PruefungBasis<Omat>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Omat element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            if (propertyName == "omat_omat" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.omat_omat))
                {
                    fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }

            if (propertyName == "omat_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.omat_bez))
                {
                    fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }

            // Called for any propertyName, so base results are added even when no field block here
            // matched, including on a full validation.
            fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));

            return fehler;
        }
    }
}
