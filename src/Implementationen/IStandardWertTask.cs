/*
 * Declares one step that applies a list of default values to a mapping of type T for the named
 * control.
 */
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.ServiceModel;

namespace Implementationen
{
    public interface IStandardWertTask<T> where T : IAbbildung
    {
        void Ausfuehren(ServerParameter serverParameter, T abbildung, IList<GlobaleDefinitionen.Standardwert> standardWerte, string control);
    }
}
