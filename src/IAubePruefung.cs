/*
 * Runs checks on an Aube element for one property name, returning a FehlerObjekt.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public interface IAubePruefung
    {
        FehlerObjekt FuehrePruefungenDurch(Aube element, string propertyName);
    }
}
