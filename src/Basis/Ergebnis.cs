using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The answer of a server call: the errors it ran into.
    /// </summary>
    [DataContract]
    public class Ergebnis
    {
        [DataMember]
        public FehlerObjekt Fehler { get; set; } = new FehlerObjekt();
    }
}
