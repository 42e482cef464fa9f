/*
 * Requires noei_eigenschaft and noei_bez to be non-empty, checking each one when propertyName
 * names that field or is null or empty, and then appends whatever the base check reports for the
 * same propertyName.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class NoeiPruefung : PruefungBasis<Noei>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Noei element,string propertyName)
       {
          var fehler = new FehlerObjekt();

          if (propertyName == nameof(element.noei_eigenschaft)
              || string.IsNullOrEmpty(propertyName))
          {
             if (string.IsNullOrEmpty(element.noei_eigenschaft))
             {
                // Only the message text is supplied here; the second slot is passed as null.
                fehler.Add(StaticsResourcen.Resourcen["KennzeichenFehlt"], null);
             }
          }

          if (propertyName == nameof(element.noei_bez)
              || string.IsNullOrEmpty(propertyName))
          {
             if (string.IsNullOrEmpty(element.noei_bez))
             {
                fehler.Add(StaticsResourcen.Resourcen["BezeichnungFehlt"], null);
             }
          }

          fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));

          return fehler;
       }
    }
}
