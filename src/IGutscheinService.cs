/*
 * WCF contract for Gutschein records: query and export by GutscheinFilterParameter, generate new
 * ones from GutscheineErzeugenParameter, and lock or unlock a given list. Each operation except
 * ErzeugeGutscheinnummernSuffix takes a ServerParameter and wraps its result in an Ergebnis.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGutscheinService : IImplementation<Gutschein>
    {
        [OperationContract]
        Ergebnis<ObservableCollection<Gutschein>> HoleGutscheine(ServerParameter serverParameter, GutscheinFilterParameter filterParameter);

        [OperationContract]
        Ergebnis<ObservableCollection<Gutschein>> ErzeugeGutscheine(ServerParameter serverParameter, GutscheineErzeugenParameter erzeugenParameter, bool webService);

        [OperationContract]
        Ergebnis<IList<Gutschein>> GutscheineSperren(ServerParameter serverParameter, IList<Gutschein> listeGutscheine);

        [OperationContract]
        Ergebnis<IList<Gutschein>> GutscheineEntsperren(ServerParameter serverParameter, IList<Gutschein> listeGutscheine);

        [OperationContract]
        Ergebnis<string> GutscheineExportieren(ServerParameter serverParameter, GutscheinFilterParameter filterParameter);

        /// <summary>
        /// Unlike the other operations, it takes no ServerParameter and returns a plain string.
        /// </summary>
        [OperationContract]
        string ErzeugeGutscheinnummernSuffix();
    }
}
