/*
 * Validates a Bute record, collecting messages in jobj. It adds KennzeichenFehlt for a null or
 * empty bute_bute and BezeichnungFehlt for a null or empty bute_bez, then appends the results of
 * PruefungBasis<Bute> for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class ButePruefung : PruefungBasis<Bute>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Bute element, string propertyName)
        {
            var jobj = new FehlerObjekt();
            // A null or empty propertyName runs both checks; a field name restricts them to that
            // field, and the base call still runs.
            if (propertyName == "bute_bute" || string.IsNullOrEmpty(propertyName))
            {
                if(string.IsNullOrEmpty(element.bute_bute))
                {
                    jobj.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "bute_bez" || string.IsNullOrEmpty(propertyName))
            {
                if(string.IsNullOrEmpty(element.bute_bez))
                {
                    jobj.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            jobj.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return jobj;
        }
    }
}
