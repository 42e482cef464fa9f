/*
 * Checks a Rabf element: rabf_bez must be non-empty and at most 20 characters, and rabf_rabatt
 * must be positive. Each is checked when propertyName is empty or names it, and base checks are
 * not added.
 */
using ElvoNex.Resourcen;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class RabfPruefung : PruefungBasis<Rabf>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Rabf element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "rabf_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.rabf_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["RabattBezeichnungFehlt"],
                     StaticsResourcen.Resourcen["RabattBezeichnungFehlt"]);
        }
        else if (element.rabf_bez.Length > 20)
        {
          // Only non-empty values reach this: 21 characters fail, 20 pass, and 20 is formatted
          // into the message.
          string mininmumZeichen = string.Format(StaticsResourcen.Resourcen["BezeichnungFuerRabattIstZuLang"], 20);

          fehler.Add(mininmumZeichen, FehlerNummer.AttributValeurInfOuEgaleMinLength);
        }
      }

      if (propertyName == "rabf_rabatt" || string.IsNullOrEmpty(propertyName))
      {
        // A zero discount fails as well as a negative one.
        if (element.rabf_rabatt <= 0)
        {
          fehler.Add(StaticsResourcen.Resourcen["RabattIstUngueltig"],
                     StaticsResourcen.Resourcen["RabattIstUngueltig"]);
        }
      }

      return fehler;
    }
  }
}
