/*
 * Holds a named image as a byte array. Under DataContract serialization only Name and Bild are
 * written, because Mandant has no DataMember.
 */
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class ArtikellistenZeileBild : AbbildungBasis, IAbbildung
    {
        //Mandant: Primärschlüssel
        public byte Mandant { get; set; }

        //Name: Primärschlüssel
        [DataMember]
        public string Name { get; set; }

        //[SYS].[varbinary](max) (Nicht null)
        [DataMember]
        public byte[] Bild { get; set; }
    }
}
