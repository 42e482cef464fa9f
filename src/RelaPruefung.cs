/*
 * Validates a Rela row: rela_rela and rela_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a named field runs only its own. The base class's errors for the
 * same element and property are appended last.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class RelaPruefung : PruefungBasis<Rela>
	{
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Rela element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "rela_rela" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.rela_rela))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "rela_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.rela_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
