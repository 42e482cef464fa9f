/*
 * Returns a new, empty FehlerObjekt for every Akvk element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AkvkPruefung : PruefungBasis<Akvk>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Akvk element,string propertyName)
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
