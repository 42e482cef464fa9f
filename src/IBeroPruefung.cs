/*
 * Contract for checking one named property of a Bero, with the outcome reported as a FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public interface IBeroPruefung
    {
        FehlerObjekt FuehrePruefungenDurch(Bero element, string propertyName);
    }
}
