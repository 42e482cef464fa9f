/*
 * Validates a Tief row: tief_tief and tief_bez must both be non-empty. With no property name both
 * checks run, otherwise only the named one; the base class's results are appended after these
 * errors.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class TiefPruefung : PruefungBasis<Tief>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Tief element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "tief_tief" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.tief_tief))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "tief_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.tief_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
