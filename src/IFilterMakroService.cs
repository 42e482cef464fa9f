using System.ServiceModel;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Loads a macro by its label.
    /// </summary>
    [ServiceContract]
    public interface IFilterMakroService<T>:IImplementation<T> where T : IAbbildung
    {
        /// <summary>
        /// Hole das zur gegebenen Bezeichnung gehörende Makro
        /// </summary>
        [OperationContract]
        T Hole(ServerParameter serverParameter, string bezeichnung);
    }
}
