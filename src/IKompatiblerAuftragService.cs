/*
 * WCF contract returning KompatiblerAuftrag lists, either all of them for one keyLief or the hits
 * of a text search limited by maximaleAnzahlTreffer.
 */
using GlobaleDefinitionen;
using System.ServiceModel;
using System.Collections.ObjectModel;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKompatiblerAuftragService : IImplementation<KompatiblerAuftrag>
    {
        [OperationContract]
        ObservableCollection<KompatiblerAuftrag> LadeKompatibleAuftraegeFuerEinenLieferanten(ServerParameter parameter, int keyLief);

        [OperationContract]
        ObservableCollection<KompatiblerAuftrag> HoleSuchergebnisFuerEinenLieferanten(ServerParameter parameter, string suchText, int maximaleAnzahlTreffer);
    }
}
