/*
 * Declares booking data that carries three serializable lists: DispoPlus bookings, DispoMinus
 * bookings and discount calculation positions.
 */
using GlobaleDefinitionen.Buchungen;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Buchungen
{
    public interface IDispoBuchungsdaten
    {
        [DataMember]
        IList<BuchungDispoPlus> DispoPlusListe { get; set; }

        [DataMember]
        IList<BuchungDispoMinus> DispoMinusListe { get; set; }

        [DataMember]
        IList<RabattKalkulationPosition> RabattListe { get; set; }
    }
}
