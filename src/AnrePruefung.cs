/*
 * Validates an Anre record, flagging KennzeichenFehlt when anre_anre is negative and
 * BezeichnungFehlt when anre_kurz is null or empty; it returns only these results and adds no
 * base-class checks.
 */
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class AnrePruefung : PruefungBasis<Anre>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Anre element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "anre_anre" || string.IsNullOrEmpty(propertyName))
            {
                // Zero passes this test and only values below zero are reported, e.g. -1 adds
                // KennzeichenFehlt.
                if (element.anre_anre < 0)
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
                }
            }
            if (propertyName == "anre_kurz" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.anre_kurz))
                {
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
                }
            }
            return fehlerObjekt;
        }
    }
}
