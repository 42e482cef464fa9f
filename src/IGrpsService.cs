/*
 * WCF contract for Grps size records, loaded by groessengang name, by keyAgru, or singly by
 * keyAgru plus a size.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGrpsService : IImplementation<Grps>
    {
        [OperationContract]
        ObservableCollection<Grps> LadeGroessen(ServerParameter serverParameter, string groessengang);

        [OperationContract]
        ObservableCollection<Grps> LadeArtikelgroessen(ServerParameter serverParameter, int keyAgru);

        /// <summary>
        /// The groesse parameter is a byte, so the sizes addressable here range from 0 to 255.
        /// </summary>
        [OperationContract]
        Grps LadeGroesse(ServerParameter serverParameter, int keyAgru, byte groesse);

        /// <summary>
        /// These two operations return a plain IList, unlike the ObservableCollection loaders
        /// above; anzahlGroessen is passed with the filter criteria.
        /// </summary>
        [OperationContract]
        IList<Grps> HoleDiePassendenGroessengaengeFuer(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien, int anzahlGroessen);

        [OperationContract]
        IList<Grps> HoleGroessteGroessePerGroessenGang(ServerParameter serverParameter);
    }
}
