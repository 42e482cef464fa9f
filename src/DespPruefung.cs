/*
 * Returns a new, empty FehlerObjekt for every Desp element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class DespPruefung : PruefungBasis<Desp>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Desp element,string propertyName)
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
