/*
 * Returns a new, empty FehlerObjekt for every Versionipos element and every property name, null
 * included, and never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class VersioniposPruefung : PruefungBasis<Versionipos>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Versionipos element,string propertyName)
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
