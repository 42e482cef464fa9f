/*
 * WCF contract for Einstellung entries. It adds one call that saves or updates a whole list and
 * reports through a single FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IEinstellungService : IImplementation<Einstellung>
    {
        [OperationContract]
        FehlerObjekt SpeichereOderAktualisiereListe(IList<Einstellung> element, ServerParameter serverParameter);
    }
}
