/*
 * Validates a Sped row: sped_key_sped must not be negative and sped_kuerzel must be non-empty. A
 * null or empty propertyName runs both checks; a field name runs just that field's check.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;
using ElvoNex.Tools;


namespace GlobaleDefinitionen
{
    /// <summary/>
    public class SpedPruefung : PruefungBasis<Sped>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Sped element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "sped_key_sped" || string.IsNullOrEmpty(propertyName))
			{
				// A key of 0 passes; only values below zero add KennzeichenFehlt.
				if (element.sped_key_sped < 0)
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
			}
			if (propertyName == "sped_kuerzel" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.sped_kuerzel))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			return fehler;
		}
	}
}
