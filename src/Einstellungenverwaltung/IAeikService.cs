/*
 * Declares a WCF service contract for Aeik entries that extends IImplementation<Aeik> with a call
 * returning all entries with permission.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen.Einstellungenverwaltung
{
    [ServiceContract]
    public interface IAeikService : IImplementation<Aeik>
    {
        [OperationContract]
        ObservableCollection<Aeik> HoleAlleMitBerechtigung(ServerParameter parameter);
    }
}
