/*
 * Declares a WCF operation that posts a list of NosmArtikel using NosmDispoParameter and returns
 * the resulting list wrapped in an Ergebnis.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface INosmBuchungService
    {
        [OperationContract]
        Ergebnis<IList<NosmArtikel>> BucheNosmArtikelListe(ServerParameter serverParameter, IList<NosmArtikel> listeNosmArtikel, NosmDispoParameter nosmDispoParameter);
    }
}
