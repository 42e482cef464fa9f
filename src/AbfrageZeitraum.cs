/*
 * Numbers the query periods from 1 to 7; no member has value 0.
 */
namespace GlobaleDefinitionen
{
    public enum AbfrageZeitraum
    {
        DieseWoche = 1,
        LetzteWoche = 2,
        DiesenMonat = 3,
        LetztenMonat = 4,
        DiesesJahr = 5,
        Individuell = 6,
        AktuelleSaison = 7
    }
}
