using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The export reports its result through FehlerObjekt.
    /// </summary>
    [ServiceContract]
    public interface IExportKassenJournalService : IImplementation<ExportKassenJournal>
    {
        /// <summary>
        /// Exportiere das Kassenjournal
        /// </summary>
        /// <param name="serverParameter">Server-Parameter</param>
        /// <param name="parameter"> Berichtsparameter f. Kassenjournal</param>
        [OperationContract]
        FehlerObjekt Exportiere(ServerParameter serverParameter, ExportKassenJournal parameter);
    }
}
