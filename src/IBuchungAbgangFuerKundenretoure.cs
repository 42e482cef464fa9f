/*
 * Booking data with the article keys KeyAgru, KeyAaus and PosRef, a KeyFili, a quantity, selling
 * and purchase prices, staff and customer keys, and the BonNr as a string.
 */
namespace GlobaleDefinitionen
{
    public interface IBuchungAbgangFuerKundenretoure : IBuchung
    {
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        int KeyFili { get; set; }

        byte PosRef { get; set; }

        int Menge { get; set; }

        decimal VkIst { get; set; }

        decimal EkNetto { get; set; }

        decimal EkBrutto { get; set; }

        int KeyPers { get; set; }

        int KeyKund { get; set; }

        string BonNr { get; set; }
    }
}
