/*
 * WCF contract over Kurs rates: the rates for one hausWaehrung, or the season rates for a list of
 * currencies within one keySaison.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen;
using System.ServiceModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKursService : IImplementation<Kurs>
    {
        [OperationContract]
        ObservableCollection<Kurs> HoleKursZuWaehrung(ServerParameter parameter, string hausWaehrung);

        [OperationContract]
        ObservableCollection<Kurs> HoleSaisonkurseZuWaehrungen(ServerParameter parameter, IList<string> waehrungen, int keySaison);
    }
}
