/*
 * Returns a new, empty FehlerObjekt for every Aetg element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Aetg has no rules of its own; its check always yields no errors.
    /// </summary>
    public class AetgPruefung : PruefungBasis<Aetg>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Aetg element,string propertyName)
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
