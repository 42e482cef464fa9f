/*
 * Determines a base path string from the server parameters.
 */
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    public interface IBasispfadErmittler
    {
        string ErmittleBasisPfad(ServerParameter parameter);
    }
}
