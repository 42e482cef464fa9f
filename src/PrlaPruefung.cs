/*
 * Returns a new, empty FehlerObjekt for every Prla element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class PrlaPruefung : PruefungBasis<Prla>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Prla element,string propertyName)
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
