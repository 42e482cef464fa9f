/*
 * Validates an Aean entry: when aean_ean13 is named or propertyName is empty, a null or empty code
 * adds the BarcodeFehlt message. No base-class result is merged.
 */
using ElvoNex.Resourcen;
namespace GlobaleDefinitionen
{
    public class AeanPruefung : PruefungBasis<Aean> 
	{
        #region Implementierung PruefungBasis<Aean>

        public override FehlerObjekt FuehrePruefungenDurch(Aean element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();


            if (propertyName == "aean_ean13" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.aean_ean13))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BarcodeFehlt"]);
            }
            return fehlerObjekt;
        }

        #endregion
    }
}
