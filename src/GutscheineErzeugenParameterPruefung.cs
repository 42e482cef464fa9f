/*
 * Checks the parameters for generating a batch of vouchers. Every rule runs independently, so all
 * violations are reported together, and an empty result means the parameters passed.
 */
using System;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Types;

namespace GlobaleDefinitionen
{
    public class GutscheineErzeugenParameterPruefung : IGutscheineErzeugenParameterPruefung
    {
        #region Implementierung IGutscheineErzeugenParameterPruefung
        public FehlerObjekt FuehrePruefungenDurch(GutscheineErzeugenParameter erzeugenParameter)
        {
            var fehlerObjekt = new FehlerObjekt();
            // Anzahl must be at least 1, while Startnummer and BetragErstellt may be zero but not
            // negative.
            if (erzeugenParameter.Anzahl <= 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_AnzahlMussMindestens1Sein"]);

            if (erzeugenParameter.Startnummer < 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_StartnummerDarfNichtNegativSein"]);

            if (erzeugenParameter.BetragErstellt < 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_GutscheinbetragDarfNichtNegativSein"]);

            if (!erzeugenParameter.KeyGuta.HasValue)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_GutscheinartMussGesetztSein"]);

            // A null GueltigBis skips both date rules. Otherwise GueltigBis must not be earlier
            // than the current time reduced by SetzeZeitAufTagesAnfang, and it must not be earlier
            // than GueltigVon.
            if (erzeugenParameter.GueltigBis != null && erzeugenParameter.GueltigBis < DateTime.Now.SetzeZeitAufTagesAnfang())
                fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_GueltigBisDarfNichtInDerVergangenheitLiegen"]);

            if (erzeugenParameter.GueltigBis != null && erzeugenParameter.GueltigBis < erzeugenParameter.GueltigVon)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_GueltigBisDarfNichtKleinerSeinAlsGueltigVon"]);

            // The longest voucher number is the last one, Startnummer + Anzahl - 1, and the prefix
            // plus its digits must fit in 50 characters. Example: prefix "GS-" (3 characters) with
            // Startnummer 1000 and Anzahl 50 ends at 1049 (4 digits), a total of 7, which passes.
            if (erzeugenParameter.Vorsatz != null)
                if (erzeugenParameter.Vorsatz.Length + (erzeugenParameter.Startnummer + erzeugenParameter.Anzahl - 1).ToString().Length > 50)
                    fehlerObjekt.Add(StaticsResourcen.Resourcen["Gutscheine_MaximaleAnzahlAnGutscheinenErreichtMaximaleLaengeIst50"]);

            // Vouchers for sale need KeyFili set and non-zero, and also a non-zero KassKasse.
            if (erzeugenParameter.FuerVerkauf && ((!erzeugenParameter.KeyFili.HasValue || erzeugenParameter.KeyFili == 0) || erzeugenParameter.KassKasse == 0))
                fehlerObjekt.Add(StaticsResourcen.Resourcen["FehlerBeimErstellenVerkaufsgutscheinOhneFilialeOrderKasse"]);

            return fehlerObjekt;
        }
        #endregion
    }
}
