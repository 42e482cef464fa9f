/*
 * Service contract over ArtikelEigenschaften whose one WCF operation saves a list of Aeza records
 * and reports the outcome as a FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IArtikelEigenschaftenService : IImplementation<ArtikelEigenschaften>
    {
        [OperationContract]
        FehlerObjekt SpeichereAezaListe(ServerParameter parameter, IList<Aeza> liste);
    }
}
