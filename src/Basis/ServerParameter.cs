using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Who calls the server: the client (Mandant), the user and the editor number that a change
    /// is booked under.
    /// </summary>
    [DataContract]
    public class ServerParameter
    {
        [DataMember]
        public byte Mandant { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public short Editor { get; set; }
    }
}
