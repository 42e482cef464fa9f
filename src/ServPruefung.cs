/*
 * Validates a Serv row: serv_serv and serv_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a field name runs only its own. The base class's errors for the
 * same element and property are appended at the end.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
    /// <summary/>
    public class ServPruefung : PruefungBasis<Serv>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Serv element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "serv_serv" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.serv_serv))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "serv_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.serv_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
