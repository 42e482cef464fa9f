/*
 * Validates a Risi row: risi_risiko and risi_bez must both be non-empty. With no property name
 * both checks run, otherwise only the named one; the base class's results follow these errors.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class RisiPruefung : PruefungBasis<Risi>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Risi element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "risi_risiko" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.risi_risiko))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "risi_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.risi_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}
	}
}
