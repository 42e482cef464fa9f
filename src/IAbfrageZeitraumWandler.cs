/*
 * Converts AbfrageZeitraum values into IZeitraum objects for a field name, derives comparison
 * periods using a prior season, or builds one from two dates.
 */
using System;

namespace GlobaleDefinitionen
{
    public interface IAbfrageZeitraumWandler
    {
        IZeitraum WandleAbfrageZeitraum(string feldname, AbfrageZeitraum abfrageZeitraum, Sais aktuelleSaison);
        IZeitraum WandleVergleichszeitraum(IZeitraum zeitraum, AbfrageZeitraum abfrageZeitraum, Vergleichszeitraum vergleichszeitraum, Sais vorSaison);
        IZeitraum ErstelleZeitraumFuer(string feldname, DateTime von, DateTime bis);
    }
}
