/*
 * Declares a WCF service for goods-receipt entry on top of IImplementation<WeErfassung>. It loads
 * and saves goods-receipt settings and fetches article data for one branch and article key pair.
 */
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen.Abbildungen.Wareneingang;
using GlobaleDefinitionen.Interfaces.Buchungen;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Wareneingang
{
    [ServiceContract]
    public interface IWeErfassungService : IImplementation<WeErfassung>
    {
        [OperationContract]
        WeEinstellungen HoleEinstellungen(ServerParameter parameter);

        [OperationContract]
        void SpeichereEinstellungen(ServerParameter parameter, WeEinstellungen einstellungen);

        /// <summary>
        /// Looks up article data for one branch (keyFili) and one article key pair (keyAgru,
        /// keyAaus).
        /// </summary>
        [OperationContract]
        WeArtikeldaten HoleArtikeldaten(ServerParameter parameter, int keyFili, int keyAgru, byte keyAaus);
    }
}
