/*
 * Checks a Land element: four text fields must be non-empty, and land_landnr and land_typ must be
 * positive. Each check is gated by propertyName, and the base class is not called.
 */
using ElvoNex.Resourcen;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class LandPruefung : PruefungBasis<Land>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Land element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      // An empty or null propertyName runs all six checks. A name such as land_bez runs only its
      // own block, and an unknown name runs none.
      if (propertyName == "land_land" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.land_land))
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "land_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.land_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
        }
      }

      if (propertyName == "land_spr" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.land_spr))
        {
          fehler.Add(StaticsResourcen.Resourcen["SpracheFehlt"]);
        }
      }

      if (propertyName == "land_waer" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.land_waer))
        {
          fehler.Add(StaticsResourcen.Resourcen["WaehrungFehlt"]);
        }
      }

      if (propertyName == "land_landnr" || string.IsNullOrEmpty(propertyName))
      {
        // Both numeric fields reject zero as well as negative values: 0 adds the error, and 1
        // passes.
        if (element.land_landnr <= 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["LandNrIstUngueltig"]); //IsInvalid
        }
      }

      if (propertyName == "land_typ" || string.IsNullOrEmpty(propertyName))
      {
        if (element.land_typ <= 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["LandTypIstUngueltig"]); //IsInvalid
        }
      }
      return fehler;
    }
  }
}
