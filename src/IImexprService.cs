/*
 * WCF contract over Imexpr records from Abbildungen.Auswertung, returning counts through
 * HoleAnzahl and the oldest date as a nullable DateTime.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IImexprService : IImplementation<Abbildungen.Auswertung.Imexpr>
    {
        [OperationContract]
        ObservableCollection<Abbildungen.Auswertung.Imexpr> HoleAnzahl(ServerParameter parameter);

        [OperationContract]
        DateTime? HoleAeltesteDatum(ServerParameter parameter);
    }
}
