/*
 * Cache keys numbered implicitly 0 to 5 in declaration order, so inserting or reordering members
 * shifts their values.
 */
namespace GlobaleDefinitionen
{
    public enum CacheFor
    {
        BelegControlEinstellungen,
        BelegControlStandardwerte,
        RetourenVerwaltungControlEinstellungen,
        RetourenVerwaltungControlStandardwerte,
        LagerRetourenVerwaltungControlEinstellungen,
        LagerRetourenVerwaltungControlStandardwerte,
    }
}
