/*
 * Checks a Napl element: napl_napl and napl_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class NaplPruefung : PruefungBasis<Napl>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Napl element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "napl_napl" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.napl_napl))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "napl_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.napl_bez))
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
