/*
 * Validates a Stkz row: stkz_stkz and stkz_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a field name runs only its own. The base class's errors for the
 * same element and property are appended at the end.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class StkzPruefung : PruefungBasis<Stkz>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Stkz element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "stkz_stkz" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.stkz_stkz))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "stkz_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.stkz_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
