/*
 * Declares how an image path is determined from server parameters, optionally starting from a
 * given path, and how it is saved; a separate call hands in database access.
 */
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;

namespace Implementationen
{
    public interface IBildpfadOrganisator
    {
        string ErmittleBildpfad(ServerParameter serverParameter);
        string ErmittleBildpfad(ServerParameter serverParameter, string bildpfad);

        void SpeichereBildpfad();

        void InitialisiereImplementation(IDbZugriff dbZugriff);
    }
}
