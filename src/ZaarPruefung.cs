/*
 * Validates a Zaar row: zaar_zahlungsart must not be negative and zaar_bez must be non-empty. A
 * null or empty propertyName runs both checks; a field name runs only its own.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class ZaarPruefung : PruefungBasis<Zaar>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Zaar element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "zaar_zahlungsart" || string.IsNullOrEmpty(propertyName))
            {
                // A payment type of 0 passes; only values below zero add ZahlungsartFehlt.
                if (element.zaar_zahlungsart < 0)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.ZahlungsartFehlt]);
				}
            }
			if (propertyName == "zaar_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.zaar_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			return fehler;
		}

	}
}
