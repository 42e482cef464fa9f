using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The answer of a server call with its value.
    /// </summary>
    [DataContract]
    public class Ergebnis<T> : Ergebnis
    {
        [DataMember]
        public T Wert { get; set; }
    }
}
