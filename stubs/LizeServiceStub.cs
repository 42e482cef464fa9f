// Stands in for the server's licence service: it loads no licence, so every module check of the
// library refuses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen.Stubs
{
    /// <summary>
    /// Licence service that never finds a licence.
    /// </summary>
    public class LizeServiceStub : ILizeService
    {
        public void InitialisiereImplementation(IDbZugriff dbZugriff)
        {
        }

        /// <summary>
        /// No licence is stored, so none is returned.
        /// </summary>
        public Lize LadeLizenz(ServerParameter parameter)
        {
            return null;
        }

        public ObservableCollection<Lize> HoleAlleFuerFilter(ServerParameter serverParameter, List<Filterkriterium> filter)
        {
            return new ObservableCollection<Lize>();
        }
    }
}
