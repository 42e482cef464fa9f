using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A saved filter, found by its name.
    /// </summary>
    [DataContract]
    public class Makro : AbbildungBasis, IAbbildung
    {
    }
}
