/*
 * WCF contract for Cein settings. For a given formular name, it returns either all settings or
 * only the active ones, in both cases as an ObservableCollection.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ICeinService : IImplementation<Cein>
    {
        [OperationContract]
        ObservableCollection<Cein> HoleAlleEinstellungenFuer(ServerParameter serverParameter, string formular);

        [OperationContract]
        ObservableCollection<Cein> HoleAktiveEinstellungenFuer(ServerParameter serverParameter, string formular);
    }
}
