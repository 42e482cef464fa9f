/*
 * Validates a Trmk row: trmk_trademark and trmk_bez must both be non-empty. With no property name
 * both checks run, otherwise only the named field's check runs; the base class's results are
 * appended after these errors.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class TrmkPruefung : PruefungBasis<Trmk>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Trmk element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "trmk_trademark" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.trmk_trademark))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "trmk_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.trmk_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
