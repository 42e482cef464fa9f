/*
 * Validates a Guta record. A missing guta_nummer adds NummerFehlt and a missing guta_bez adds
 * BezeichnungFehlt, then results from PruefungBasis<Guta> for the same propertyName are appended.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class GutaPruefung : PruefungBasis<Guta>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Guta element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // An empty propertyName checks both fields; a field name limits the own checks to that
            // field, while the base call still runs every time.
            if (propertyName == "guta_nummer" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.guta_nummer))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["NummerFehlt"]);
                }
            }
            if (propertyName == "guta_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.guta_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
