/*
 * WCF contract for Farb colours. Besides the inherited operations, it lists the single-digit and
 * the two-digit colours separately, fetches one standard colour and creates a new element.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFarbService : IImplementation<Farb>
    {
        [OperationContract]
        ObservableCollection<Farb> HoleAlleEinstellig(ServerParameter parameter);

        [OperationContract]
        ObservableCollection<Farb> HoleAlleZweistellig(ServerParameter parameter);

        [OperationContract]
        Farb HoleStandardFarbe(ServerParameter parameter);

        [OperationContract]
        Farb ErstelleNeuesElement(ServerParameter serverParameter);
    }
}
