/*
 * Declares a WCF contract for print bookings. Bookings can be posted as a list or for all dispos
 * or all stock entries of one article key pair. A label print job can also be created for one
 * booking.
 */
using GlobaleDefinitionen.Buchungen;
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface IBuchungDruckService
    {
        [OperationContract]
        FehlerObjekt Buche(IList<BuchungDruck> buchungen);

        [OperationContract]
        FehlerObjekt BucheFuerAlleDispos(ServerParameter parameter, int keyAgru, byte keyAaus);

        [OperationContract]
        FehlerObjekt BucheFuerAlleBestaende(ServerParameter parameter, int keyAgru, byte keyAaus);

        /// <summary>
        /// Carries no OperationContract, so WCF does not expose it as a service operation.
        /// </summary>
        FehlerObjekt ErstelleNeuenEtikettenDruckjob(BuchungDruck buchung);
    }
}
