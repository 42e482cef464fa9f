/*
 * Service contract for Akvk records, adding a read of all records for one supplier key.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAkvkService : IImplementation<Akvk>
    {
        IList<Akvk> HoleAlleFuerLieferanten(ServerParameter serverParameter, int keyLief);
    }
}
