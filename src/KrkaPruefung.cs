/*
 * Checks a Krka element: krka_kartentyp and krka_bez must be non-empty, and a set krka_provsatz
 * must not be negative. The base class errors are then appended. An empty or null propertyName
 * runs every check, and a field name runs only the block for that field.
 */
using System.Collections.Generic;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class KrkaPruefung : PruefungBasis<Krka>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Krka element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "krka_kartentyp" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.krka_kartentyp))
        {
          fehler.Add(ElvoNex.Resourcen.StaticsResourcen.Resourcen["KreditkartentypFehlt"]);
        }
      }

      if (propertyName == "krka_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.krka_bez))
        {
          fehler.Add(ElvoNex.Resourcen.StaticsResourcen.Resourcen["BezeichnungFehlt"]);
        }
      }

      if (propertyName == "krka_provsatz" || string.IsNullOrEmpty(propertyName))
      {
        // A null rate is accepted; a rate of -0.5 adds the error, while 0 passes.
        if (element.krka_provsatz < 0 && element.krka_provsatz != null)
        {
          fehler.Add(ElvoNex.Resourcen.StaticsResourcen.Resourcen["ProvisionssatzIstUngueltig"]);//IsInvalid
        }
      }

      fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));

      return fehler;
    }

  }
}
