/*
 * Validator for Akti with no rules: for any element and property name it returns a new, empty
 * FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public class AktiPruefung : PruefungBasis<Akti> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Akti element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();
            return fehler;
        }

        #endregion
    }
}
