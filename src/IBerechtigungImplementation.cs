/*
 * Generic WCF contract for permission entries of any IAbbildung type. On top of
 * IImplementation<T1>, it saves a whole collection against one Bero role, deletes every entry of a
 * role and fetches distinct entries that match a list of filter criteria.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBerechtigungImplementation<T1> : IImplementation<T1> where T1 : IAbbildung
    {
        [OperationContract]
        FehlerObjekt SpeichereAlle(ServerParameter parameter, ObservableCollection<T1> berechtigungen, Bero rolle);

        [OperationContract]
        FehlerObjekt LoescheBerechtigungenFuerRolle(ServerParameter parameter, Bero rolle);

        /// <summary>
        /// ruft die Daten für filtern nach Menüpunkten ab
        /// </summary>
        [OperationContract]
        ObservableCollection<T1> HoleDistinct(ServerParameter parameter, IList<Filterkriterium> filterkriterien);
    }
}
