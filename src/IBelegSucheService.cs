/*
 * WCF contract for document search, returning BelegSuche hits for one search text, limited by a
 * maximum hit count.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBelegSucheService : IImplementation<BelegSuche>
    {
        [OperationContract]
        ObservableCollection<BelegSuche> HoleSuchergebnisAlleBelege(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
    }
}
