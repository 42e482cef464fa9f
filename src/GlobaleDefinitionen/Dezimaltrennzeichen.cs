/*
 * Lists the two decimal separators to choose from: comma and point.
 */
namespace GlobaleDefinitionen.GlobaleDefinitionen
{
    public enum Dezimaltrennzeichen
    {
        Komma,

        Punkt
    }
}
