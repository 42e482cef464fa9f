/*
 * Validates an Acod record: a negative acod_aktionscode or an empty acod_bez each adds a resource
 * message, and the base class's result is appended afterwards.
 */
using ElvoNex.Resourcen;
namespace GlobaleDefinitionen
{
    public class AcodPruefung : PruefungBasis<Acod> 
	{
        #region Implementierung PruefungBasis<Acod>

        public override FehlerObjekt FuehrePruefungenDurch(Acod element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "acod_aktionscode" || string.IsNullOrEmpty(propertyName))
            {
                // Only negative codes fail, so a code of 0 passes and adds no message here.
                if (element.acod_aktionscode < 0)
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
            }
            if (propertyName == "acod_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.acod_bez))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
            }
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }

        #endregion
    }
}
