using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Sale of small parts with receipt and bonus data.
    /// </summary>
    public interface IBuchungVerkaufFurnituren : IBuchung
    {
        int? KeyAgru { get; set; }

        int KeyFili { get; set; }

        int? Menge { get; set; }

        decimal? VkAkt { get; set; }

        decimal? VkIst { get; set; }

        string Wetter { get; set; }

        DateTime? Buchungsdatum { get; set; }

        int KeyPers { get; set; }

        int KeyKund { get; set; }

        string Referenz { get; set; }

        string Reduzierungsgrund { get; set; }

        byte Kasse { get; set; }

        int KeyKast { get; set; }

        int BonNr { get; set; }

        int BonPos { get; set; }

        decimal? AgruPraemienWert { get; set; }

        string AgruPraemien { get; set; }

        bool PraemienStatus { get; set; }
    }
}
