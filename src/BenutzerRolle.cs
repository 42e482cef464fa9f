/*
 * Pairs one role with the users assigned to it, and inherits the permission collections from
 * EffektiveBerechtigungen.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BenutzerRolle : EffektiveBerechtigungen
    {
        [DataMember]
        public Bero Rolle { get; set; }

        [DataMember]
        public ObservableCollection<Benu> BenutzerInRolle { get; set; }
    }
}
