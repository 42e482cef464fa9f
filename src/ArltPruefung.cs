/*
 * Returns a new, empty FehlerObjekt for every Arlt element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class ArltPruefung : PruefungBasis<Arlt>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Arlt element,string propertyName)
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
