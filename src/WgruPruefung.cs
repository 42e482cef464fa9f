/*
 * Validates a Wgru row: wgru_warengrp, wgru_kurz and wgru_bez must each be non-empty. With no
 * property name all three run, and each empty field adds its own entry.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary/>
    public class WgruPruefung : PruefungBasis<Wgru>
    {
        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Wgru element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			// All three checks report the same BezeichnungFehlt text, so a full run with every
			// field empty adds that message three times.
			if (propertyName == "wgru_warengrp" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.wgru_warengrp))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			if (propertyName == "wgru_kurz" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.wgru_kurz))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
            }
			if (propertyName == "wgru_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.wgru_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
			}
			return fehler;
		}

	}
}
