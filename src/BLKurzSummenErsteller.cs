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
        /// Returns a new position with all figures at zero and all strings null. Neither positionen
        /// nor konfig is read.
        /// </summary>
        public BLKurzPosition ErstelleSummen(ObservableCollection<BLKurzPosition> positionen, IList<BLKurzKonfig> konfig)
        {
            var res = new BLKurzPosition();
            return res;
        }

        /// <summary>
        /// Sums one extra named value over all lines, and an empty sequence gives 0. decimal.Parse
        /// uses the current culture and throws on non-numeric text. A missing key yields null from
        /// the indexer, which makes it throw ArgumentNullException.
        /// </summary>
        private decimal _Berechne(string key, IEnumerable<BLKurzPosition> positionen)
        {
            return positionen.Sum(blKurzPosition => decimal.Parse(blKurzPosition[ key]));
        }
    }
}
