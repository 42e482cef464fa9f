/*
 * Declares a service operation that determines branch occurrences for one branch key and reports
 * through a FehlerObjekt.
 */
using GlobaleDefinitionen;
using System.ServiceModel;

namespace Implementationen
{
    [ServiceContract]
    public interface IFilialVorkommenService
    {
        [OperationContract]
        FehlerObjekt ErmittleFilialVorkommen(ServerParameter serverParameter, int keyFili);
    }
}
