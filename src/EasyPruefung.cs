/*
 * Returns a new, empty FehlerObjekt for every Easy element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class EasyPruefung : PruefungBasis<Easy>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Easy element,string propertyName)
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
