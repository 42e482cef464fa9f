/*
 * Validates a Diku record by requiring its key fields to be non-zero. propertyName is ignored, so
 * every call checks all fields.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class DikuPruefung : PruefungBasis<Diku> 
	{
        #region Implementierung PruefungBasis<Diku>

        public override FehlerObjekt FuehrePruefungenDurch(Diku element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            // Records with status Undefiniert or Geloescht are not validated and yield an empty
            // result.
            if (element.Status == ElementStatus.Undefiniert || element.Status == ElementStatus.Geloescht)
                return fehlerObjekt;

            // Any of the three article keys being 0 adds a single ArtikelDatenFehlen message. Each
            // of the four messages therefore appears at most once.
            if (element.diku_key_aaus == 0 || element.diku_key_agru == 0 || element.diku_pos_ref == 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["ArtikelDatenFehlen"]);
            if (element.diku_ansart == 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["AdressDatenFehlen"]);
            if (element.diku_key_kdap == 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["AnsprechDatenFehlen"]);
            if (element.diku_key_kund == 0)
                fehlerObjekt.Add(StaticsResourcen.Resourcen["KundenDatenFehlen"]);

            return fehlerObjekt;
        }
        #endregion
    }
}
