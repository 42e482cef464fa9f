/*
 * Converts among Ek, Vk and Kalkulation in each direction. It also derives Abschlag,
 * Ist-Kalkulation, Rohertrag percentage and Preisverlust from those values; IstNettoBerechnung
 * reports the basis the calculator uses.
 */
namespace GlobaleDefinitionen
{
    public interface IKalkulationsBerechner
    {
        bool IstNettoBerechnung { get; }
        decimal BerechneVk(decimal ekNetto, decimal ekBrutto, decimal kalkulation);
        decimal BerechneVkIstDurchschnitt(decimal vkIst, int menge);
        /// <summary>
        /// Returns nothing; its result comes back through the two ref parameters, so ekNetto and
        /// ekBrutto are updated together in the caller's variables.
        /// </summary>
        void BerechneEk(ref decimal ekNetto, ref decimal ekBrutto, decimal vk, decimal kalkulation);
        decimal BerechneKalkulation(decimal ekNetto, decimal ekBrutto, decimal vk);
        decimal BerechneKalkulation(decimal ek, decimal vk);
        decimal BerechneKalkulationsFaktor(decimal kalkulation);
        decimal BerechneAbschlagInProzentAusKalkulation(decimal kalkulation);
        decimal BerechneAbschlagInProzentAusKalkulationsfaktor(decimal kalkulationsFaktor);
        decimal BerechneIstKalkulation(decimal sollKalkulation, decimal preisverlust);
        decimal BerechneRohertragInProzent(decimal rohertrag, decimal vkIst);
        decimal BerechnePreisverlust(decimal sollKalkulation, decimal istKalkulation);
        decimal BerechnePreisverlustAbschlag(decimal sollKalkulation, decimal istKalkulation);
    }
}
