/*
 * Booking data naming one article by KeyAgru and KeyAaus, together with the start date AbDatum.
 */
using System;

namespace GlobaleDefinitionen
{
    public interface IBuchungUpdateBkorAuswertungsdaten : IBuchung
    {
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        DateTime AbDatum { get; set; }
    }


}
