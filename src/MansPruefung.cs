/*
 * Checks a Mans element by requiring mans_land, mans_spr, mans_hauswaer and
 * mans_ende_geschaeftsjahr to be non-empty. propertyName is ignored, so all four checks run on
 * every call, and the base class is not called.
 */
using ElvoNex.Resourcen;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class MansPruefung : PruefungBasis<Mans>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Mans element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            #region Land
            // Runs regardless of propertyName, so validating any single field still reports every
            // missing value among these four, each message passed as both Add arguments.
            if (string.IsNullOrEmpty(element.mans_land))
            {
                fehler.Add(StaticsResourcen.Resourcen["LandFehlt"], StaticsResourcen.Resourcen["LandFehlt"]);
            }
            #endregion
            #region Sprache
            if (string.IsNullOrEmpty(element.mans_spr))
            {
                fehler.Add(StaticsResourcen.Resourcen["SpracheFehlt"], StaticsResourcen.Resourcen["SpracheFehlt"]);
            }
            #endregion
            #region Hauswaehrung
            if (string.IsNullOrEmpty(element.mans_hauswaer))
            {
                fehler.Add(StaticsResourcen.Resourcen["HauswaehrungFehlt"], StaticsResourcen.Resourcen["HauswaehrungFehlt"]);
            }
            #endregion
            #region Ende Geschaeftsjahr
            if (string.IsNullOrEmpty(element.mans_ende_geschaeftsjahr))
            {
                fehler.Add(StaticsResourcen.Resourcen["EndeGeschaeftsjahrFehlt"], StaticsResourcen.Resourcen["EndeGeschaeftsjahrFehlt"]);
            }
            #endregion

            return fehler;
        }
    }
}
