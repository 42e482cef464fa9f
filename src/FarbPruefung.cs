/*
 * Validates a Farb record: farb_farbe must be present and contain only digits, and farb_bez must
 * be non-empty. Base-class results for the same propertyName are appended at the end.
 */
using System.Collections.Generic;
using System.Linq;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class FarbPruefung : PruefungBasis<Farb>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Farb element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "farb_farbe" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.farb_farbe))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
                // Runs only on a non-empty value, so a missing entry reports just
                // KennzeichenFehlt. char.IsDigit accepts any Unicode decimal digit, so "012"
                // passes while "12a" adds EingabePruefen.
                if (!string.IsNullOrEmpty(element.farb_farbe) && !element.farb_farbe.All(char.IsDigit))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["EingabePruefen"]);
                }
            }
            if (propertyName == "farb_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.farb_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
