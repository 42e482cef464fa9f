/*
 * Checks an Okat element: okat_okat and okat_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class OkatPruefung : PruefungBasis<Okat>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Okat element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "okat_okat" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.okat_okat))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "okat_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.okat_bez))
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
