// Stands in for the server's option service: an in-memory option service that answers from the
// options the caller puts into Optionen. The library compiles it, since its own default
// constructors of BasispfadErmittler and BildpfadOrganisator create it.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Stubs;

namespace Implementationen
{
    /// <summary>
    /// Finds an option by its number for the calling user, or else the general entry of user 0.
    /// </summary>
    public class OptiImplementation : IOptiService
    {
        public List<Opti> Optionen { get; } = new List<Opti>();

        public OptiImplementation(params Opti[] optionen)
        {
            Optionen.AddRange(optionen);
        }

        public void InitialisiereImplementation(IDbZugriff dbZugriff)
        {
        }

        public ObservableCollection<Opti> HoleAlleFuerFilter(ServerParameter serverParameter, List<Filterkriterium> filter)
        {
            return new ObservableCollection<Opti>(Optionen.Where(opti => FilterAbgleich.Erfuellt(opti, filter)));
        }

        /// <summary>
        /// 0 when the option is not stored or holds no whole number.
        /// </summary>
        public int HoleIntWert(ServerParameter serverParameter, int option)
        {
            int wert;
            return int.TryParse(HoleStringWert(serverParameter, option), out wert) ? wert : 0;
        }

        public string HoleStringWert(ServerParameter serverParameter, int option)
        {
            return HoleStringWertMitDefault(serverParameter, option, null);
        }

        public string HoleStringWertMitDefault(ServerParameter serverParameter, int option, string standardWert)
        {
            var opti = Optionen.ErmittleOptionFuer((short)option, (short)serverParameter.UserId);
            return opti == null ? standardWert : opti.opti_wert;
        }
    }
}
