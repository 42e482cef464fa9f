/*
 * Service contract for Aaus records, each addressed by an int keyAgru and a byte keyAaus, covering
 * storage-place assignment and removal, NosAktiv flags and image names; every write returns a
 * FehlerObjekt.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAausService : IImplementation<Aaus>
    {
        FehlerObjekt LoescheLagerplatzFuerAlleArtikel(ServerParameter serverParameter, string lagerplatz);
        FehlerObjekt LoescheLagerplatzFuerArtikel(ServerParameter serverParameter, int keyAgru, byte keyAaus);
        FehlerObjekt OrdneArtikelLagerplatzZu(ServerParameter serverParameter, int keyAgru, byte keyAaus, string lagerplatz);
        /// <summary>
        /// Takes keyAaus before keyAgru, the reverse of its neighbours; an int variable won't
        /// convert to byte implicitly, but constant arguments can compile in either order.
        /// </summary>
        FehlerObjekt AktualisiereNosAktivFuer(ServerParameter serverParameter, byte keyAaus, int keyAgru);
        FehlerObjekt SetzeNosAktivStatusFuer(ServerParameter serverParameter, int keyAgru, byte keyAaus, bool status);
        FehlerObjekt AktualisiereBildnamen(ServerParameter serverParameter, int identNr, byte keyAaus, string bildname);
        FehlerObjekt AktualisiereBildnamen(ServerParameter serverParameter, IList<Aaus> ausfuehrungen);
        FehlerObjekt AktualilsiereBilderFuer(ServerParameter serverParameter, List<int> bilderMitIdentnummern );
    }
}
