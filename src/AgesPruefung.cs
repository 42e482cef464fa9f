/*
 * Validator for Ages with no rules: for any element and property name it returns a new, empty
 * FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public class AgesPruefung : PruefungBasis<Ages> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Ages element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();
            return fehler;
        }

        #endregion
    }
}
