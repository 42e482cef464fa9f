/*
 * Declares a WCF service contract for basic settings on top of IImplementation<Grundeinstellung>.
 * It loads and saves the settings object, and checks whether articles exist in the transfer
 * account.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen.Einstellungenverwaltung
{
    [ServiceContract]
    public interface IGrundeinstellungService : IImplementation<Grundeinstellung>
    {
        [OperationContract]
        Grundeinstellung HoleEinstellungen(ServerParameter parameter);

        [OperationContract]
        FehlerObjekt SpeichereEinstellungen(ServerParameter parameter, Grundeinstellung element);

        [OperationContract]
        bool PruefeObArtikelImTransferkonto(ServerParameter parameter);
    }
}
