/*
 * Validates a Redu row: redu_redgru and redu_bez must both be non-empty. With no property name
 * both checks run; otherwise only the named field's check runs. The base class's results for the
 * same call are appended after these errors.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class ReduPruefung : PruefungBasis<Redu>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Redu element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "redu_redgru" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.redu_redgru))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "redu_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.redu_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
