/*
 * Booking data naming one article by KeyAgru and KeyAaus, with nothing else.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    public interface IBuchungSwrPreislagenAktualisieren:IBuchung
    {
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }
    }

}
