/*
 * Declares a generic booking service for IBuchung types. Only Buche(IList<T>) is a WCF operation;
 * the other members are for in-process callers and expose the results collected from booking.
 */
using ElvoNex.Datenzugriff;
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen.Interfaces.Buchungen
{
    [ServiceContract]
    public interface IBuchungService<T> where T : IBuchung
    {
        [OperationContract]
        FehlerObjekt Buche(IList<T> buchungen);

        /// <summary>
        /// This overload posts through the given database access.
        /// </summary>
        FehlerObjekt Buche(IList<T> buchungen, IDbZugriff dbZugriff);

        /// <summary>
        /// This call posts bookings without a transaction.
        /// </summary>
        FehlerObjekt BucheOhneTransaktion(IList<T> buchungen);

        IList<IBuchungsergebnis> BuchungsergebnisListe { get; }
    }
}
