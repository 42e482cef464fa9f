using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Creates a FEDAS group from FedasRefGg; Herkunft says where the booking comes from.
    /// </summary>
    public interface IBuchungSwrErzeugeFedasGg : IBuchung
    {
        [DataMember]
        string FedasGg { get; set; }

        /// <summary>
        /// Der Key des FEDAS-Graupen, aus dem die neue Graupe hervorgegangen ist
        /// </summary>
        [DataMember]
        string FedasRefGg { get; set; }

        /// <summary>
        /// <seealso cref="cSwrKonvertierePreiseInEmpfohleneProjizierung.Buche()"/>
        /// </summary>
        [DataMember]
        byte Herkunft { get; set; }
    }
}
