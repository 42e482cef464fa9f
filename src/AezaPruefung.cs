/*
 * Validator for Aeza with no rules: for any element and property name it returns a new, empty
 * FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public class AezaPruefung : PruefungBasis<Aeza> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Aeza element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();
            return fehler;
        }

        #endregion
    }
}
