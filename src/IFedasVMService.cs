using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IFedasVMService<T1> : IImplementation<T1> where T1:class,IAbbildung
    {
        /// <summary>
        /// Sorted only; the grouped variant below also assigns running numbers after sorting.
        /// </summary>
        [OperationContract]
        ObservableCollection<T1> AlleSortiertLaden(ServerParameter serverParameter);

        /// <summary>
        /// Liefert alle Fedas-IAbbildungen sortiert liefern. Sortierung richtet sich nach den Kriterien:
        /// 1. FedasObergruppe
        /// 2. FedasReferenzObergruppe
        /// 3. Material
        /// 4. Zusatzmaterial
        /// 5. Hersteller
        /// 6. Art
        /// 7. Aufngefasst (in)
        /// Danach laufende Nummern vergeben
        /// </summary>
        /// <param name="serverParameter">Server-Parameter</param>
        /// <returns>Liste</returns>
        [OperationContract]
        ObservableCollection<T1> AlleSortiertUndGruppiertLaden(ServerParameter serverParameter);
    }
}
