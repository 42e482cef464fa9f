/*
 * Lists system permissions as pairs of key and display text. A new instance holds one entry, whose
 * key is the EkPreiseAnzeigen constant.
 */
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Enthält alle Systemberechtigungen, die für Systemfunktionen notwendig sind.
    /// </summary>
    public class SystemSonstigeberechtigungen : List<SystemSonstigeberechtigungen.Sonstigeberechtigung>
    {
        public class Sonstigeberechtigung
        {
            public string Berechtigung { get; set; }
            public string LokalisierteBerechtigung { get; set; }
        }

        public const string EkPreiseAnzeigen = "EkPreiseAnzeigen";

        public SystemSonstigeberechtigungen()
        {
            // The display text is read from the resources when the instance is built, so it
            // reflects the resources at that moment.
            Add(new Sonstigeberechtigung { Berechtigung = EkPreiseAnzeigen, LokalisierteBerechtigung = StaticsResourcen.Resourcen["EKPreiseAnzeigen"] });
        }
    }
}
