/*
 * Validates a GutscheineErzeugenParameter and returns the outcome as a FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    using ElvoNex.GlobaleDefinitionen.Basis.Backend;

    public interface IGutscheineErzeugenParameterPruefung
    {
        FehlerObjekt FuehrePruefungenDurch(GutscheineErzeugenParameter erzeugenParameter);
    }
}
