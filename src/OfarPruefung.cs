/*
 * Checks an Ofar element: ofar_ofar and ofar_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class OfarPruefung : PruefungBasis<Ofar>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Ofar element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "ofar_ofar" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.ofar_ofar))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "ofar_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.ofar_bez))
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
