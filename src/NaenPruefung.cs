/*
 * Checks a Naen element: naen_naen and naen_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class NaenPruefung : PruefungBasis<Naen>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Naen element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "naen_naen" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.naen_naen))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "naen_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.naen_bez))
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
