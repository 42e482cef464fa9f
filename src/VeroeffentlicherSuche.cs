/*
 * Declares VeroeffentlicherSuche as a separate type that inherits everything from BenuSuche
 * unchanged.
 */
namespace GlobaleDefinitionen
{
    public class VeroeffentlicherSuche : BenuSuche
    {
    }
}
