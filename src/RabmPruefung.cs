/*
 * Validates a Rabm row: rabm_abmenge and rabm_rabatt must each be above zero. A null or empty
 * propertyName runs both checks; a matching field name runs only that field's check.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
	/// <summary/>
	public class RabmPruefung : PruefungBasis<Rabm>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Rabm element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "rabm_abmenge" || string.IsNullOrEmpty(propertyName))
			{
				// Zero is rejected as well, so a quantity of 0 adds MengeIstUngueltig.
				if (element.rabm_abmenge <= 0)
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.MengeIstUngueltig]);
				}
			}
			if (propertyName == "rabm_rabatt" || string.IsNullOrEmpty(propertyName))
			{
				if (element.rabm_rabatt <= 0)
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.RabattIstUngueltig]);
				}
			}
			return fehler;
		}
	}
}
