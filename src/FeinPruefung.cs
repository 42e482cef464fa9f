/*
 * Returns a new, empty FehlerObjekt for every Fein element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class FeinPruefung : PruefungBasis<Fein>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Fein element,string propertyName)
       {
          var fehler = new FehlerObjekt();

          if (propertyName == "FeldName")
          {
          }
          else
          {
             string.IsNullOrEmpty(propertyName);
          }

          return fehler;
       }
    }
}
