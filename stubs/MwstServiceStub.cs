// Stands in for the server: an in-memory VAT service that answers from the VAT entries the caller
// puts into MwstEintraege.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Stubs
{
    /// <summary>
    /// A VAT entry holds per country and key; of several, the one with the latest start date that
    /// has begun is in force.
    /// </summary>
    public class MwstServiceStub : IMwstService
    {
        public List<Mwst> MwstEintraege { get; } = new List<Mwst>();

        public MwstServiceStub(params Mwst[] mwstEintraege)
        {
            MwstEintraege.AddRange(mwstEintraege);
        }

        public void InitialisiereImplementation(IDbZugriff dbZugriff)
        {
        }

        public Mwst HoleFuerLandUndKey(ServerParameter parameter, string land, short keyMwkz)
        {
            return _GueltigeFuerLand(land).FirstOrDefault(mwst => mwst.mwst_key_mwkz == keyMwkz);
        }

        public ObservableCollection<Mwst> HoleMwstFuerLand(ServerParameter parameter, string land)
        {
            return new ObservableCollection<Mwst>(_GueltigeFuerLand(land));
        }

        private IEnumerable<Mwst> _GueltigeFuerLand(string land)
        {
            return MwstEintraege.Where(mwst => mwst.mwst_land == land && mwst.mwst_ab <= DateTime.Today)
                                .GroupBy(mwst => mwst.mwst_key_mwkz)
                                .Select(gruppe => gruppe.OrderByDescending(mwst => mwst.mwst_ab).First());
        }

        public ObservableCollection<Mwst> HoleAlleFuerFilter(ServerParameter serverParameter, List<Filterkriterium> filter)
        {
            throw new NotSupportedException();
        }

        public Mwst HoleFuerMandantUndMwkzTyp(ServerParameter parameter, short mwkzTyp)
        {
            throw new NotSupportedException();
        }

        public ObservableCollection<Mwst> HoleFuerMandant(ServerParameter parameter)
        {
            throw new NotSupportedException();
        }
    }
}
