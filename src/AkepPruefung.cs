/*
 * Returns a new, empty FehlerObjekt for every Akep element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AkepPruefung : PruefungBasis<Akep>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Akep element,string propertyName)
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
