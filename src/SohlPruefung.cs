/*
 * Validates a Sohl row: sohl_sohle and sohl_bez must both be non-empty. With no property name both
 * checks run, otherwise only the named one; the base class's results are appended after these
 * errors.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class SohlPruefung : PruefungBasis<Sohl>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Sohl element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "sohl_sohle" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.sohl_sohle))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "sohl_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.sohl_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
