/*
 * Returns a new, empty FehlerObjekt for every Prlp element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class PrlpPruefung : PruefungBasis<Prlp>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Prlp element,string propertyName)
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
