/*
 * WCF contract for Kass records: SpeichereKasse saves one and returns an Ergebnis, and two checks
 * tell whether active Kassen exist overall or for one keyFili.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKassService : IImplementation<Kass>
    {
        [OperationContract]
        Ergebnis SpeichereKasse(ServerParameter serverParameter, Kass kasse);

        [OperationContract]
        bool ExistierenAktiveKassen(ServerParameter serverParameter);

        [OperationContract]
        bool ExistierenAktiveKassenFuerFiliale(ServerParameter serverParameter, int keyFili);

    }

}
