// Stands in for the server: an in-memory branch service that answers from the branches the caller
// puts into Filialen.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Stubs
{
    /// <summary>
    /// Only the filter query is served; the library calls no other member.
    /// </summary>
    public class FiliServiceStub : IFiliService
    {
        public List<Fili> Filialen { get; } = new List<Fili>();

        public FiliServiceStub(params Fili[] filialen)
        {
            Filialen.AddRange(filialen);
        }

        public void InitialisiereImplementation(IDbZugriff dbZugriff)
        {
        }

        public ObservableCollection<Fili> HoleAlleFuerFilter(ServerParameter serverParameter, List<Filterkriterium> filter)
        {
            return new ObservableCollection<Fili>(Filialen.Where(fili => FilterAbgleich.Erfuellt(fili, filter)));
        }

        public bool IstGlnVorhanden(ServerParameter serverParameter, string iln, int keyLief) { throw new NotSupportedException(); }

        public bool WirdDieFilialNummerBereitsVerwendet(ServerParameter serverParameter, decimal filiFili, int keyFili) { throw new NotSupportedException(); }

        public decimal ErmittleMaxFilialnummer(ServerParameter parameter) { throw new NotSupportedException(); }

        public bool IstFiliVorhanden(ServerParameter serverParameter, int keyfili) { throw new NotSupportedException(); }

        public ObservableCollection<Fili> HoleAlleFuerBerechtigung(ServerParameter parameter) { throw new NotSupportedException(); }

        public IList<Fili> HoleFuerIln(ServerParameter parameter, string iln) { throw new NotSupportedException(); }

        public Fili HoleFuerKeyFili(ServerParameter parameter, int keyFili) { throw new NotSupportedException(); }

        public IList<Fili> HoleFuerFiliKurz(ServerParameter parameter, string filiKurz) { throw new NotSupportedException(); }

        public IList<Fili> HoleSortierteKurzlisteDerFilialen(ServerParameter parameter) { throw new NotSupportedException(); }

        public IList<Fili> HoleKurzlisteDerFilialenMitFilter(ServerParameter parameter, IList<Filterkriterium> filterkriterien) { throw new NotSupportedException(); }

        public IList<Fili> HoleMitBezeichnungFuerFilter(ServerParameter parameter, IList<Filterkriterium> filterkriterien) { throw new NotSupportedException(); }

        public IList<decimal> ErmittelFiliFiliUeber(ServerParameter serverParameter, string temptab) { throw new NotSupportedException(); }
    }
}
