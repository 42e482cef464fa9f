/*
 * Returns a new, empty FehlerObjekt for every Refn element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class RefnPruefung : PruefungBasis<Refn>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Refn element,string propertyName)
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
