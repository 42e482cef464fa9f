/*
 * Declares a booking service for return receipts that also returns the keys of booked returns.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface IZugangFuerRetoureService : IBuchungService<BuchungZugangFuerRetoure>
    {
        /// <summary>
        /// Carries no OperationContract, so WCF does not expose it.
        /// </summary>
        IList<int> HoleGebuchteRetourenKeys();
    }
}
