/*
 * Returns a new, empty FehlerObjekt for every Trbe element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class TrbePruefung : PruefungBasis<Trbe>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Trbe element,string propertyName)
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
