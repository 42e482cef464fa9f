/*
 * WCF contract returning, as an IList, the Lfkn entries that link Filialen to one keyLief.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILfknService : IImplementation<Lfkn>
    {
        [OperationContract]
        IList<Lfkn> HoleFilialenFuerLieferant(ServerParameter parameter, int keyLief);
    }

}
