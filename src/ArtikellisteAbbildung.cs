/*
 * Data contract subclass of Agru that adds only an empty public constructor.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class ArtikellisteAbbildung : Agru
    {
        public ArtikellisteAbbildung()
        {
        }
    }
}
