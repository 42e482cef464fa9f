/*
 * Returns a new, empty FehlerObjekt for every Amko element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AmkoPruefung : PruefungBasis<Amko>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Amko element,string propertyName)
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
