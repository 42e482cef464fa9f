/*
 * Validator for Aebe with no rules: for any element and property name it returns a new, empty
 * FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public class AebePruefung : PruefungBasis<Aebe> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Aebe element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();
            return fehler;
        }

        #endregion
    }
}
