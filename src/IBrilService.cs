/*
 * WCF contract for Bril records whose operations take no ServerParameter. It selects records by a
 * day count or a haendlerId string, stores a path per haendlerId and deletes a passed list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBrilService : IImplementation<Bril>
    {
        [OperationContract]
        IList<Bril> HoleAlleFuerZeitraum(int tage);

        [OperationContract]
        IList<Bril> HoleAlleFuerHaendlerId(string haendlerId);

        [OperationContract]
        FehlerObjekt SpeicherePfadFuer(string haendlerId, string pfad);

        [OperationContract]
        FehlerObjekt LoescheListe(IList<Bril> liste);
    }
}
