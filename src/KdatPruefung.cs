/*
 * Validates a Kdat record: kdat_gruppe and kdat_bez must be non-empty, reported as
 * KennzeichenFehlt and BezeichnungFehlt. Each check runs when its field is named or propertyName
 * is empty.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class KdatPruefung : PruefungBasis<Kdat> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Kdat element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "kdat_gruppe" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.kdat_gruppe))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
            }
            if (propertyName == "kdat_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.kdat_bez))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
            }
            // The base class's findings for the same propertyName are appended after the field
            // messages.
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }

        #endregion
    }
}
