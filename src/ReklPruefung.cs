/*
 * Validates a Rekl row: rekl_reklgru must be filled and no longer than three characters, and
 * rekl_bez must be filled. Passing no property name checks every field; passing a field name
 * checks only that field, and errors accumulate in the returned FehlerObjekt.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
    /// <summary/>
    public class ReklPruefung : PruefungBasis<Rekl>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Rekl element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();

            if (propertyName == "rekl_reklgru" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.rekl_reklgru))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
                // Skipped for empty values, so a missing code yields only KennzeichenFehlt; "ABCD"
                // (length 4) adds ReklamationsgrundZulang.
                if (!string.IsNullOrEmpty(element.rekl_reklgru) && element.rekl_reklgru.Length > 3)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.ReklamationsgrundZulang]);
                }
            }
            if (propertyName == "rekl_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.rekl_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
            return fehler;
        }

    }
}
