/*
 * Validates an Anar record: anar_ansart must render to a non-empty string and anar_bez must be
 * non-empty. Each check runs when its field is named or propertyName is null or empty.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AnarPruefung : PruefungBasis<Anar> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Anar element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "anar_ansart" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.anar_ansart.ToString()))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["NummerFehlt"]);
            }
            if (propertyName == "anar_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.anar_bez))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
            }


            // No base-class result is merged, so the returned list holds at most these two
            // messages.
            return fehlerObjekt;
        }
        #endregion

    }
}
