/*
 * Returns a new, empty FehlerObjekt for every Cein element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class CeinPruefung : PruefungBasis<Cein>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Cein element,string propertyName)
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
