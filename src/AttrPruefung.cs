/*
 * Returns a new, empty FehlerObjekt for every Attr element and property name, null included, and
 * never calls base.FuehrePruefungenDurch.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AttrPruefung : PruefungBasis<Attr>
    {
       public override FehlerObjekt FuehrePruefungenDurch(Attr element,string propertyName)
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
