using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A user of the system: its number and its login.
    /// </summary>
    [DataContract]
    public class Benu : AbbildungBasis, IAbbildung
    {
    }
}
