/*
 * Checks a Lage element: lage_lagerplatz and lage_bez must be non-empty. Each is checked when
 * propertyName is empty or names that field. PruefungBasis errors are appended after these, and
 * they are fetched for every propertyName.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class LagePruefung : PruefungBasis<Lage>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Lage element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "lage_lagerplatz" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.lage_lagerplatz))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "lage_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.lage_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
        }
      }

      fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));

      return fehler;
    }
  }
}
