/*
 * WCF contract for BenutzerRolle data. Besides the operations inherited from
 * IImplementation<BenutzerRolle>, it lists all Bero and Benu entries and fetches one BenutzerRolle
 * by an int role key or user key.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBenutzerRollenService : IImplementation<BenutzerRolle>
    {
        [OperationContract]
        ObservableCollection<Bero> HoleAlleRollen(ServerParameter parameter);
        
        [OperationContract]
        ObservableCollection<Benu> HoleAlleBenutzer(ServerParameter parameter);
        
        [OperationContract]
        BenutzerRolle HoleFuerRolle(ServerParameter parameter, int rolle);

        [OperationContract]
        BenutzerRolle HoleFuerBenutzer(ServerParameter parameter, int benuter);
    }
}
