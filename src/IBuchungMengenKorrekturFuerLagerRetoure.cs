/*
 * Booking data carrying a Mandant, an Editor and the list of
 * BuchungMengenKorrekturFuerLagerRetourenPosition entries that make up the booking.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IBuchungMengenKorrekturFuerLagerRetoure : IBuchung
    {
        byte Mandant                { get; set; }
        short Editor                { get; set; }
        IList<BuchungMengenKorrekturFuerLagerRetourenPosition> Positionen { get; set; }
    }
}
