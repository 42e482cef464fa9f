/*
 * Checks prap_bez of a Prap element: an empty value adds RabattBezeichnungFehlt, and more than 50
 * characters adds a length message with 50 formatted in. The base class is not called.
 */
using ElvoNex.Resourcen;
using System.Data.Entity;


namespace GlobaleDefinitionen
{
  public class PrapPruefung : PruefungBasis<Prap>
  {
    public override FehlerObjekt FuehrePruefungenDurch(Prap element, string propertyName)
    {
      var fehler = new FehlerObjekt();

      if (propertyName == "prap_bez" || string.IsNullOrEmpty(propertyName))
      {
        if (string.IsNullOrEmpty(element.prap_bez))
        {
          fehler.Add(StaticsResourcen.Resourcen["RabattBezeichnungFehlt"],
                     StaticsResourcen.Resourcen["RabattBezeichnungFehlt"]);
        }
        else if (element.prap_bez.Length > 50)
        {
          // Reached only for a non-empty value: 50 characters pass and 51 fail. The error carries
          // FehlerNummer.AttributValeurInfOuEgaleMinLength instead of a second text.
          string mininmumZeichen = string.Format(StaticsResourcen.Resourcen["BezeichnungFuerRabattIstZuLang"], 50);

          fehler.Add(mininmumZeichen, FehlerNummer.AttributValeurInfOuEgaleMinLength);
        }
      }

      return fehler;
    }
  }
}
