/*
 * Validates a Vere row: vere_verein and vere_bez must both be non-empty. A null or empty
 * propertyName runs both checks; a field name runs only that field's check, and failures collect
 * in the returned FehlerObjekt.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class VerePruefung : PruefungBasis<Vere>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Vere element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "vere_verein" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.vere_verein))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "vere_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.vere_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			return fehler;
		}
	}
}
