/*
 * Booking data that locates a receipt position by KeyFili, Kasse, KeyKast, BonNr and BonPos. It
 * adds article keys, quantity, prices, dates, currency, a cancellation flag and document fields.
 */
using System;

namespace GlobaleDefinitionen
{
    public interface IBuchungAuswahlRuecknahme : IBuchung
    {
        int KeyFili { get; set; }

        byte Kasse { get; set; }

        int KeyKast { get; set; }

        int BonNr { get; set; }

        int BonPos { get; set; }

        /// <summary>
        /// The Awal fields repeat the five receipt keys above with the same types. This lets the
        /// booking reference a second receipt position alongside the first.
        /// </summary>
        int AwalKeyFili { get; set; }

        byte AwalKasse { get; set; }

        int AwalKeyKast { get; set; }

        int AwalBonNr { get; set; }

        int AwalBonPos { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        byte PosRef { get; set; }

        byte ArtKz { get; set; }

        int Menge { get; set; }

        decimal VkAkt { get; set; }

        decimal VkIst { get; set; }

        string Wetter { get; set; }

        DateTime VkDatum  { get; set; }

        int KeyPers { get; set; }

        int KeyKund { get; set; }

        DateTime EditDat { get; set; }

        string Waehrung { get; set; }

        bool IstStorniert { get; set; }

        int KeyBlgk { get; set; }

        string BelegNummer { get; set; }

        bool IstFuerBeleg { get; set; }

        string Referenz { get; set; }
    }
}
