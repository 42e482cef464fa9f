/*
 * Validator for Aeig with no rules: for any element and property name it returns a new, empty
 * FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public class AeigPruefung : PruefungBasis<Aeig> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Aeig element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();
            return fehler;
        }

        #endregion
    }
}
