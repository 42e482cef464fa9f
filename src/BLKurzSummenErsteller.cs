/*
 * Builds a totals row for a collection of BLKurzPosition rows. The typed figures are added
 * property by property into a new row marked IstSumme. Then, for each configuration entry whose
 * key every row carries, the string values are parsed and summed through _Berechne and written
 * back as a string under that key.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Datenzugriff.Auswertung;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public class BLKurzSummenErsteller
    {
        /// <summary>
        /// Returns the totals line: every quantity and amount of the positions summed, the quotas,
        /// VkEmpf, TerminTreue and the texts left unset, and each configured extra value that all
        /// positions hold summed under its key.
        /// </summary>
        public BLKurzPosition ErstelleSummen(ObservableCollection<BLKurzPosition> positionen, IList<BLKurzKonfig> konfig)
        {
            // Enumerable.Sum over int throws OverflowException rather than wrapping, and an empty
            // collection yields 0 for every figure; each initializer assignment raises
            // PropertyChanged on the new row.
            var res = new BLKurzPosition
            {
                IstSumme = true,
                BestandMenge = positionen.Sum(p => p.BestandMenge),
                BestandVk = positionen.Sum(p => p.BestandVk),
                BestandMengeZeitraumAnfang = positionen.Sum(p => p.BestandMengeZeitraumAnfang),
                BestandVkZeitraumAnfang = positionen.Sum(p => p.BestandVkZeitraumAnfang),
                UmsatzMenge = positionen.Sum(p => p.UmsatzMenge),
                UmsatzVk = positionen.Sum(p => p.UmsatzVk),
                WeMenge = positionen.Sum(p => p.WeMenge),
                WeVk = positionen.Sum(p => p.WeVk),
                DispoMenge = positionen.Sum(p => p.DispoMenge),
                TransferMenge = positionen.Sum(p => p.TransferMenge),
                AuswahlMenge = positionen.Sum(p => p.AuswahlMenge),
                ReduMenge = positionen.Sum(p => p.ReduMenge),
                ReduWert = positionen.Sum(p => p.ReduWert),
                ReduWertBrutto = positionen.Sum(p => p.ReduWertBrutto),
                ReduWertNetto = positionen.Sum(p => p.ReduWertNetto),
                KalkverlustBrutto = positionen.Sum(p => p.KalkverlustBrutto),
                KalkverlustNetto = positionen.Sum(p => p.KalkverlustNetto),
                RetourenMenge = positionen.Sum(p => p.RetourenMenge),
                OnlineVerkaufsMenge = positionen.Sum(p => p.OnlineVerkaufsMenge),
                OnlineRetourenMenge = positionen.Sum(p => p.OnlineRetourenMenge),
                RetourenWert = positionen.Sum(p => p.RetourenWert),
                ReklamationMenge = positionen.Sum(p => p.ReklamationMenge),
                ReklamationWert = positionen.Sum(p => p.ReklamationWert),
                RuecksendungsMenge = positionen.Sum(p => p.RuecksendungsMenge),
                RuecksendungsWert = positionen.Sum(p => p.RuecksendungsWert)
            };

            // Enumerable.All is true on an empty sequence, so with no positions every configured
            // key passes and is written as "0". A key missing from even one row is skipped
            // entirely rather than summed over the rows that have it, and a duplicate key in
            // konfig just writes the same sum again.
            foreach ( var eintrag in konfig.Where(k => positionen.All(p => p.DictKeys.Contains(k.Key))) )
            {
                res[ eintrag.Key] = _Berechne(eintrag.Key, positionen).ToString();
            }

            return res;
        }

        private decimal _Berechne(string key, IEnumerable<BLKurzPosition> positionen)
        {
            // decimal.Parse and the ToString above use the current culture, so stored values must
            // be in that culture's number format; a null or non-numeric value throws. With values
            // "2" and "3" the totals row gets "5".
            return positionen.Sum(blKurzPosition => decimal.Parse(blKurzPosition[ key]));
        }
    }
}
