/*
 * Validates a Spra row: spra_spr and spra_bez must both be non-empty. A null or empty propertyName
 * runs both checks; a named field runs only its own. The base class's errors for the same element
 * and property are appended last.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class SpraPruefung : PruefungBasis<Spra>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Spra element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "spra_spr" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.spra_spr))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "spra_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.spra_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
