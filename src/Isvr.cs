using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The server that a login works on.
    /// </summary>
    [DataContract]
    public class Isvr : AbbildungBasis, IAbbildung
    {
    }
}
