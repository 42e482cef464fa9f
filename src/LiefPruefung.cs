/*
 * Checks a Lief element: lief_lief must be at least 1, and lief_kurz, lief_land, lief_spr and
 * lief_waer must contain non-whitespace text. Each check runs when propertyName is empty or
 * matches its field. Base class checks are not added.
 */
using ElvoNex.Resourcen;
using System;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class LiefPruefung : PruefungBasis<Lief>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Lief element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "lief_lief" || String.IsNullOrEmpty(propertyName))
      {
        // Zero or a negative number adds the error; 1 is the smallest accepted value.
        if (element.lief_lief < 1)
        {
          // The resource message is passed as both arguments of Add.
          fehler.Add(StaticsResourcen.Resourcen["FehlendeLieferantenNr"], StaticsResourcen.Resourcen["FehlendeLieferantenNr"]);
        }
      }

      if (propertyName == "lief_kurz" || String.IsNullOrEmpty(propertyName))
      {
        // IsNullOrWhiteSpace also rejects a value made only of spaces, which the IsNullOrEmpty
        // checks in other validators accept.
        if (String.IsNullOrWhiteSpace(element.lief_kurz))
        {
          fehler.Add(StaticsResourcen.Resourcen["FehlendenKurzBez"], StaticsResourcen.Resourcen["FehlendenKurzBez"]);
        }
      }

      if (propertyName == "lief_land" || String.IsNullOrEmpty(propertyName))
      {
        if (String.IsNullOrWhiteSpace(element.lief_land))
        {
          fehler.Add(StaticsResourcen.Resourcen["FehlendesLand"], StaticsResourcen.Resourcen["FehlendesLand"]);
        }
      }

      if (propertyName == "lief_spr" || String.IsNullOrEmpty(propertyName))
      {
        if (String.IsNullOrWhiteSpace(element.lief_spr))
        {
          fehler.Add(StaticsResourcen.Resourcen["FehlendeSprache"], StaticsResourcen.Resourcen["FehlendeSprache"]);
        }
      }

      if (propertyName == "lief_waer" || String.IsNullOrEmpty(propertyName))
      {
        if (String.IsNullOrWhiteSpace(element.lief_waer))
        {
          fehler.Add(StaticsResourcen.Resourcen["FehlendeWaehrung"], StaticsResourcen.Resourcen["FehlendeWaehrung"]);
        }
      }



      return fehler;
    }
  }
}
