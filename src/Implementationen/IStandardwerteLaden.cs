/*
 * Declares loading of default values by filter criteria. The values can be returned as a
 * collection or applied directly to a mapping for a control. SubTasks holds IStandardWertTask<T>
 * steps, and InitialisiereDbZugriff hands in database access.
 */
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Implementationen
{
    public interface IStandardwerteLaden<T> where T : IAbbildung
    {
        void LadeStandardwerte(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien, T abbildung, string control);

        ObservableCollection<Standardwert> LadeStandardwerte(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien);

        List<IStandardWertTask<T>> SubTasks { get; set; }

        void InitialisiereDbZugriff(IDbZugriff dbZugriff);
    }
}
