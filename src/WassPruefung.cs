/*
 * Validates a Wass row: wass_wass and wass_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a field name runs only its own. The base class's errors for the
 * same element and property are appended at the end.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class WassPruefung : PruefungBasis<Wass>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Wass element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();


			if (propertyName == "wass_wass" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.wass_wass))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "wass_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.wass_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}

	}
}
