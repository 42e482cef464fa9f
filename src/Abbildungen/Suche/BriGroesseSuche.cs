/*
 * Plain data holder for one size search entry: size-group and size strings plus two byte fields,
 * as auto-properties with no logic and no change tracking.
 */
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Abbildungen.Suche
{
    public class BriGroesseSuche
    {
        public string gg { get; set; }
        public string refgg { get; set; }
        public byte herkunft { get; set; }
        public byte pos_ref { get; set; }
        public string eingabegroesse { get; set; }
        public string druckgroesse { get; set; }
        public string originalgroesse { get; set; }

    }
}
