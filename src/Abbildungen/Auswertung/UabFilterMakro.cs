using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Abbildungen.Auswertung
{
    /// <summary>
    /// Abbildung für Filtermakros in der Umsatzabfrage
    /// </summary>
    [DataContract]
    public class UabFilterMakro : FilterMakro
    {
        #region PROPERTIES

        /// <summary>
        /// Die UmsatzabfrageEinstellungen, nur in der Umsatzabfrage gültig
        /// </summary>
        [DataMember]
        public UabEinstellungen UabEinstellungen { get; set; }

        #endregion PROPERTIES
    }
}
