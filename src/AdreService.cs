/*
 * Declares IAdre, with one parameterless void member, and the WCF service contract for Adre
 * records, which reads, saves, filters and lists Adre collections keyed by an int keyAdre.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    public interface IAdre
    {
        void SetzeNotNullFelderAufLeerstringWennSieNullSind();
    }

    [ServiceContract]
    public interface IAdreService: IImplementation<Adre>
    {
        short ErmittleErsteAnsartFuer(ServerParameter serverParameter, int keyAdre);
        ObservableCollection<Adre> HoleAdressen(ServerParameter parameter, int keyAdre);

        FehlerObjekt SpeichereAdressen(ServerParameter parameter, ObservableCollection<Adre> adressen, int keyAdre);

        ObservableCollection<Adre> HoleAlleMitBezeichnungFuerFilter(ServerParameter parameter, IList<Filterkriterium> filterkriterien);

        /// <summary>
        /// Only HoleAlleOrte carries [OperationContract], so under WCF it is the one member
        /// declared here that becomes a service operation.
        /// </summary>
        [OperationContract]
        ObservableCollection<Adre> HoleAlleOrte(ServerParameter serverParameter);
    }
}
