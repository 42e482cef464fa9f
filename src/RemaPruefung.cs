/*
 * Validates a Rema row: rema_rema must be filled and at most three characters long, and rema_bez
 * must be filled. A null or empty propertyName runs every check; otherwise only the named field is
 * checked.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class RemaPruefung : PruefungBasis<Rema>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Rema element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();


			if (propertyName == "rema_rema" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.rema_rema))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
                // Runs only for a filled code, so an empty one reports just KennzeichenFehlt;
                // "ABCD" (4 characters) adds ReklamationsartZulang.
                if (!string.IsNullOrEmpty(element.rema_rema) && element.rema_rema.Length > 3)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.ReklamationsartZulang]);
				}
            }
			if (propertyName == "rema_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.rema_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}

			return fehler;
        }
    }
}
