/*
 * Returns a new, empty FehlerObjekt for every Ampl element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AmplPruefung : PruefungBasis<Ampl>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Ampl element,string propertyName)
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
