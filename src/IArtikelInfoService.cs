/*
 * WCF contract resolving ArtikelInfo records from EANs, all passed in one string whose separator
 * the contract does not fix.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IArtikelInfoService : IImplementation<ArtikelInfo>
    {
        [OperationContract]
        IList<ArtikelInfo> ErmittleArtikelInfosAusEans(ServerParameter serverParameter, string aenliste);
    }
}
