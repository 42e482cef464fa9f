using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base contract of the services that keep saved filters.
    /// </summary>
    [ServiceContract]
    public interface IMakroService
    {
    }
}
