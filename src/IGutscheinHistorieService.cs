/*
 * WCF contract for Gutschein history: both operations take the same
 * GutscheinHistorieFilterParameter, one returning the matching entries and the other an export
 * string, each wrapped in Ergebnis.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGutscheinHistorieService : IImplementation<GutscheinHistorie>
    {
        [OperationContract]
        Ergebnis<ObservableCollection<GutscheinHistorie>> HoleGutscheinHistorie(ServerParameter serverParameter, GutscheinHistorieFilterParameter filterParameter);

        [OperationContract]
        Ergebnis<string> GutscheineHistorieExportieren(ServerParameter serverParameter, GutscheinHistorieFilterParameter filterParameter);
    }
}
