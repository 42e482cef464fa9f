/*
 * Validates a Reva row: reva_reva and reva_bez must be non-empty, and reva_revk and reva_key_mwkz
 * must not be negative. A null or empty propertyName runs all four checks; a field name runs only
 * the matching one, and every failure is added to the returned FehlerObjekt.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
    /// <summary/>
    public class RevaPruefung : PruefungBasis<Reva>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Reva element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "reva_reva" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.reva_reva))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "reva_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.reva_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			if (propertyName == "reva_revk" || string.IsNullOrEmpty(propertyName))
            {
                // Only negative values fail, so shipping costs of 0 are accepted.
                if (element.reva_revk < 0)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.VersandkostenSindUngueltig]);
				}
            }
			if (propertyName == "reva_key_mwkz" || string.IsNullOrEmpty(propertyName))
            {
                // As with the costs, 0 is accepted and only values below zero are rejected.
                if (element.reva_key_mwkz < 0)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.MehrwertsteuerKzIstUngueltig]);
				}
			}

			return fehler;
		}
	}
}
