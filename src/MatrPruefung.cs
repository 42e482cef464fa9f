/*
 * Checks a Matr element: matr_matr and matr_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class MatrPruefung : PruefungBasis<Matr>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Matr element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "matr_matr" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.matr_matr))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "matr_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.matr_bez))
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
