/*
 * Validates one named property of a Fobe element, returning a FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    using ElvoNex.GlobaleDefinitionen.Basis.Backend;

    public interface IFobePruefung
    {
        FehlerObjekt FuehrePruefungenDurch(Fobe element, string propertyName);
    }
}
