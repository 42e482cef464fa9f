/*
 * Validates an Absa record: absa_absa and absa_bez must both be non-empty. Each check runs when
 * its field is named or propertyName is null or empty, and each failing check adds one resource
 * message.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AbsaPruefung : PruefungBasis<Absa> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Absa element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "absa_absa" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.absa_absa))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
            }
            if (propertyName == "absa_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.absa_bez))
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
            }


            // The base class's result for the same propertyName is appended after the field
            // checks, so the field messages come first.
            fehlerObjekt.AddRange(base.FuehrePruefungenDurch(element, propertyName));
            return fehlerObjekt;
        }

        #endregion
    }
}
