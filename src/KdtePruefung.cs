/*
 * Validates a Kdte record by requiring a non-empty kdte_bez when that field is named or
 * propertyName is empty. It then appends the base class's result for the same propertyName.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class KdtePruefung : PruefungBasis<Kdte> 
	{
        #region Implementierung PruefungBasis<Kdte>

        public override FehlerObjekt FuehrePruefungenDurch(Kdte element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "kdte_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.kdte_bez))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
            }
           
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }

        #endregion
    }
}
