/*
 * Returns a new, empty FehlerObjekt for every Ambm element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AmbmPruefung : PruefungBasis<Ambm>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Ambm element,string propertyName)
       {
          var fehler = new FehlerObjekt();
          
          if (propertyName=="FeldName")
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
