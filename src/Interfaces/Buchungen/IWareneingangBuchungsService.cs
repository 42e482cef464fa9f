/*
 * Declares a WCF operation posting goods-receipt bookings. A flag controls whether the running
 * number is reset, and the outcome is returned as a FehlerObjekt.
 */
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Buchungen;
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface IWareneingangBuchungsService
    {
        [OperationContract]
        FehlerObjekt Buche(IList<BuchungWareneingang> buchungen, bool laufendeNummerZurueckSetzen);
    }
}
