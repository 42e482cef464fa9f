using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Service contract for the program options: the value of one option number for the calling
    /// user, falling back to the general entry when the user has none.
    /// </summary>
    [ServiceContract]
    public interface IOptiService : IImplementation<Opti>
    {
        [OperationContract]
        int HoleIntWert(ServerParameter serverParameter, int option);

        [OperationContract]
        string HoleStringWert(ServerParameter serverParameter, int option);

        /// <summary>
        /// Returns standardWert when the option is not stored.
        /// </summary>
        [OperationContract]
        string HoleStringWertMitDefault(ServerParameter serverParameter, int option, string standardWert);
    }
}
