/*
 * Checks a Napr element: napr_napr and napr_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class NaprPruefung : PruefungBasis<Napr>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Napr element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "napr_napr" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.napr_napr))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "napr_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.napr_bez))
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
