/*
 * Validates a Vers row: vers_vers and vers_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a named field runs only its own. The base class's errors for the
 * same element and property are appended at the end.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class VersPruefung : PruefungBasis<Vers>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Vers element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "vers_vers" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.vers_vers))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "vers_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.vers_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}

	}
}
