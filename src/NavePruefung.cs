/*
 * Checks a Nave element: nave_nave and nave_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class NavePruefung : PruefungBasis<Nave>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Nave element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "nave_nave" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.nave_nave))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "nave_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.nave_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
        }
      }

      // Called for any propertyName, so base results are added even when no field block here
      // matched.
      fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));

      return fehler;
    }
  }
}
