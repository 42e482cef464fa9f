/*
 * WCF contract for Ferg column definitions. It fetches them either for several list types at once
 * or for one list type and keyFerg. It also deletes a given set and builds ListenDefinition
 * objects keyed by int.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFergService : IImplementation<Ferg>
    {
        [OperationContract]
        ObservableCollection<Ferg> HoleSpaltenDefinitionen(ServerParameter parameter, List<string> listenTyp);

        /// <summary>
        /// Ermittlung der Spaltendefinitionen
        /// </summary>
        [OperationContract]
        ObservableCollection<Ferg> HoleAlleFuer(ServerParameter parameter, string listenTyp, int keyFerg);

        /// <summary>
        /// Löschen von Spaltendefinitionen
        /// </summary>
        [OperationContract]
        FehlerObjekt LoescheSpaltenDefinitionen(ServerParameter parameter, IList<Ferg> spaltenDefinitionen);

        /// <summary>
        /// inklArtDefinitionen chooses whether Art definitions are included in the returned
        /// dictionary.
        /// </summary>
        [OperationContract]
        Dictionary<int, ListenDefinition> HoleListenDefinitionen(ServerParameter parameter, string listentyp, bool inklArtDefinitionen);
    }
}
