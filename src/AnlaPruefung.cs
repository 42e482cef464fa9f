/*
 * Validates an Anla record. It adds the KennzeichenFehlt text when anla_anla is null or empty, and
 * the BezeichnungFehlt text when anla_bez is null or empty. It then appends whatever
 * PruefungBasis<Anla> reports for the same propertyName.
 */
using System.Collections.Generic;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class AnlaPruefung : PruefungBasis<Anla>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Anla element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            // A null or empty propertyName runs every check; a field name runs only that field's
            // block, so a single edited field is checked on its own.
            if (propertyName == "anla_anla" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.anla_anla))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "anla_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.anla_bez))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }
    }
}
