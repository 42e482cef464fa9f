/*
 * WCF contract for Kunde records: load one by keyKund, fetch a new customer number or a name, and
 * run BereinigeDubletten. That operation takes a vonKeyKund and an anKeyKund and reports through a
 * FehlerObjekt.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKundeService : IImplementation<Kunde>
    {
        [OperationContract]
        Kunde HoleKundeFuer(ServerParameter parameter, int keyKund);
        [OperationContract]
        int LadeNeueKundennummer(ServerParameter parameter);
        [OperationContract]
        string LadeKundenname(ServerParameter parameter, int keyKund);
        [OperationContract]
        FehlerObjekt BereinigeDubletten(ServerParameter parameter, int vonKeyKund, int anKeyKund);
    }

}
