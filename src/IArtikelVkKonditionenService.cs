/*
 * Service contract for ArtikelVkKonditionen with two WCF operations: loading the conditions from
 * server parameters alone, and saving them, which returns an ArtikelVkKonditionen object.
 */
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IArtikelVkKonditionenService : IImplementation<ArtikelVkKonditionen>
    {
        [OperationContract]
        ArtikelVkKonditionen HoleKonditionen(ServerParameter parameter);
        [OperationContract]
        ArtikelVkKonditionen SpeichereKonditionen(ServerParameter parameter, ArtikelVkKonditionen artikelVkKonditionen);
    }
}
