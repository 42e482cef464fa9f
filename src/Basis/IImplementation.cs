using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the service contracts: the records of one type that match filter criteria.
    /// </summary>
    [ServiceContract]
    public interface IImplementation<T>
    {
        void InitialisiereImplementation(IDbZugriff dbZugriff);

        [OperationContract]
        ObservableCollection<T> HoleAlleFuerFilter(ServerParameter serverParameter, List<Filterkriterium> filter);
    }
}
