/*
 * Returns a new, empty FehlerObjekt for every Abes element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abes has no rules of its own; its check always yields no errors.
    /// </summary>
    public class AbesPruefung : PruefungBasis<Abes>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Abes element,string propertyName)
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
