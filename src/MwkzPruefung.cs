/*
 * Checks an Mwkz element: mwkz_bez must be non-empty, and the two numeric fields must not be
 * negative. Each is checked when propertyName is empty or names it, and base checks are not added.
 */
using ElvoNex.Resourcen;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class MwkzPruefung : PruefungBasis<Mwkz>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Mwkz element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "mwkz_key_mwkz" || string.IsNullOrEmpty(propertyName))
      {
        // Only negative values fail: 0 passes, and -1 adds KennzeichenFehlt.
        if (element.mwkz_key_mwkz < 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      if (propertyName == "mwkz_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.mwkz_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"]);
        }
      }

      if (propertyName == "mwkz_mwstkz" || string.IsNullOrEmpty(propertyName))
      {
        if (element.mwkz_mwstkz < 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"]);
        }
      }

      return fehler;
    }
  }
}
