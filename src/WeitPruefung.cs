/*
 * Validates a Weit row: weit_weite and weit_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a named field runs only its own. The base class's errors for the
 * same element and property are appended at the end.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
    /// <summary/>
    public class WeitPruefung : PruefungBasis<Weit>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Weit element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "weit_weite" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.weit_weite))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "weit_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.weit_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
