using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The path stored for a dealer id.
    /// </summary>
    [DataContract]
    public class Bril : AbbildungBasis, IAbbildung
    {
    }
}
