using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// typ selects which kind of features is loaded.
    /// </summary>
    [ServiceContract]
    public interface IFilterMerkmaleService
    {
        /// <summary>
        /// Lade Merkmale
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <param name="typ">Typ</param>
        /// <returns>Liste</returns>
        [OperationContract]
        List<Fein> Lade(ServerParameter parameter, byte typ);



    }
}
