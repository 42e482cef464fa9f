/*
 * Declares a WCF service contract for Aein entries on top of IImplementation<Aein>. It saves a
 * whole collection at once and reports problems through a FehlerObjekt. It also answers which
 * attributes to display, which are mandatory for a context, which key-figure fields are visible,
 * which features match a name, and whether marketplaces are shown.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen.Einstellungenverwaltung
{
    [ServiceContract]
    public interface IAeinService : IImplementation<Aein>
    {
        [OperationContract]
        FehlerObjekt SpeichereAlle(ObservableCollection<Aein> element, ServerParameter parameter);

        [OperationContract]
        ObservableCollection<string> HoleAnzuzeigendeAttribute(ServerParameter parameter);

        [OperationContract]
        ObservableCollection<string> HolePflichtAttributeFuer(ServerParameter parameter, string kontext);

        /// <summary>
        /// Receives a list of candidate values and returns the subset of key-figure field names
        /// that should be visible.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.IList<string> ErmittleSichtbareKennzahlenFelder(ServerParameter parameter, System.Collections.Generic.IList<string> werte);

        [OperationContract]
        ObservableCollection<Aein> HoleMerkmaleFuer(ServerParameter parameter, string bezeichnung);

        [OperationContract]
        bool HoleMarktplaetzeAnzeigen(ServerParameter parameter);
    }
}
