/*
 * Checks a Nama element: nama_nama and nama_bez must be non-empty, each checked when propertyName
 * is empty or names that field. Errors from PruefungBasis are then added.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class NamaPruefung : PruefungBasis<Nama>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Nama element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "nama_nama" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.nama_nama))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "nama_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.nama_bez))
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
