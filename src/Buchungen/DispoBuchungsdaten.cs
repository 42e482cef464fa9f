using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.Tools;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// DispoSetterKomplett Datenkomplex.
    /// </summary>
    [DataContract]
    public class DispoBuchungsdaten : IDispoBuchungsdaten
    {
        /// <summary>
        /// Liste der DispoSetterKomplett-Plus.
        /// </summary>
        [DataMember]
        public IList<BuchungDispoPlus> DispoPlusListe { get; set; }

        /// <summary>
        /// Liste der DispoSetterKomplett-Minus.
        /// </summary>
        [DataMember]
        public IList<BuchungDispoMinus> DispoMinusListe { get; set; }

        /// <summary>
        /// Liste der Rabatten.
        /// </summary>
        [DataMember]
        public IList<RabattKalkulationPosition> RabattListe { get; set; }

        /// <summary>
        /// ErweiterterParameter, für die Berechnung
        /// </summary>
        [DataMember]
        public ErweiterteRabattParameter ErweitertesRabattmodellParameter { get; set; }
    }
}
