/*
 * WCF contract for Djbv records. One call builds a print queue from AuswertungReportParameter, and
 * another fetches one open print job wrapped in Ergebnis<Djbv>.
 */
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDjbvService : IImplementation<Djbv>
    {
        [OperationContract]
        Ergebnis ErzeugeDruckwarteschlange(ServerParameter parameter, AuswertungReportParameter druckParameter);

        [OperationContract]
        Ergebnis<Djbv> HoleEinenOffenenDruckauftragFuer(ServerParameter serverParameter);
    }
}
