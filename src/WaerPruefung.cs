/*
 * Validates a Waer row: waer_waer and waer_bez must be non-empty, and waer_einheit must be above
 * zero. A null or empty propertyName runs all three checks; a field name runs only the matching
 * one, with every failure added to the returned FehlerObjekt.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class WaerPruefung : PruefungBasis<Waer>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Waer element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "waer_waer" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.waer_waer))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "waer_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.waer_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			if (propertyName == "waer_einheit" || string.IsNullOrEmpty(propertyName))
            {
                // Zero is rejected as well, so a unit of 0 adds EinheitIstUngueltig, while 1
                // passes.
                if (element.waer_einheit <= 0)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.EinheitIstUngueltig]);
				}
			}
			return fehler;
		}

	}
}
