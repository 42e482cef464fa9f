/*
 * Resolves an Isvr for a login; without [OperationContract], this lookup is not published as a WCF
 * operation.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IIsvrService : IImplementation<Isvr>
    {
        Isvr ErmittleServerNameFuer(string login);
    }
}
