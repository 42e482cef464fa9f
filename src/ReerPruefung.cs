/*
 * Validates a Reer row: reer_reer must be present and at most three characters long, and reer_bez
 * must be present. A null or empty propertyName runs every check; a field name limits the run to
 * that field.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class ReerPruefung : PruefungBasis<Reer>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Reer element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "reer_reer" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.reer_reer))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
				// The non-empty guard means an empty code reports only KennzeichenFehlt; "ABCD" (4
				// characters) fails here, while "ABC" passes.
				if (!string.IsNullOrEmpty(element.reer_reer) &&
					element.reer_reer.Length > 3)                    {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.ReklamationErledigungsartZulang]);
				}
			}
			if (propertyName == "reer_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.reer_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			return fehler;
		}
	}
}
