using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Name check used to avoid duplicate labels.
    /// </summary>
    [ServiceContract]
    public interface IEtgrService : IImplementation<Etgr>
    {
        /// <summary>
        /// Prüft, ob die Bezeichnung bereits vorhanden ist
        /// </summary>
        [OperationContract]
        bool PeuefeObBezeichnungVorhanden(ServerParameter parameter, string etgrBezeichnung);
    }
}
