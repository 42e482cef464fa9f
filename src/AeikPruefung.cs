/*
 * Returns a new, empty FehlerObjekt for every Aeik element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Aeik has no rules of its own; its check always yields no errors.
    /// </summary>
    public class AeikPruefung : PruefungBasis<Aeik>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Aeik element,string propertyName)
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
