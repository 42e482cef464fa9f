/*
 * Lists four permission keys as plain strings. The public constants are the same strings, so
 * callers can compare keys against them instead of literals.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Standard-Formularberechtigungen in Liste
    /// </summary>
    public class StandardFormularberechtigungen : List<string>
    {
        public const string IstSichtbar = "IstSichtbar";
        public const string Speichern = "Speichern";
        public const string Neu = "Neu";
        public const string Loeschen = "Loeschen";

        public StandardFormularberechtigungen()
        {
            // The insertion order differs from the declaration order: Speichern is added last.
            Add(IstSichtbar);
            Add(Neu);
            Add(Loeschen);
            Add(Speichern);
        }
    }
}
