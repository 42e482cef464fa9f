/*
 * Returns a new, empty FehlerObjekt for every Desk element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class DeskPruefung : PruefungBasis<Desk>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Desk element,string propertyName)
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
