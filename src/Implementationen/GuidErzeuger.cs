/*
 * Supplies a new Guid.NewGuid value on every call.
 */
using GlobaleDefinitionen;

namespace Implementationen
{
    public class GuidErzeuger : IGuidErzeuger
    {
        public System.Guid ErzeugeGuid()
        {
            return System.Guid.NewGuid();
        }
    }
}
