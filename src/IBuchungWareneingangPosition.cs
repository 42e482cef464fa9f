namespace GlobaleDefinitionen
{
    /// <summary>
    /// One position of a goods receipt or of a receipt/issue correction.
    /// </summary>
    public interface IBuchungWareneingangPosition
    {
        int KeyFili { get; set; }

        byte PosRef { get; set; }

        int BestNr { get; set; }

        int LfdNr { get; set; }

        int? KeyFiliBst { get; set; }

        decimal Menge { get; set; }

        decimal EkNetto { get; set; }

        decimal EkBrutto { get; set; }

        decimal VkAkt { get; set; }

        decimal VkSoll { get; set; }

        decimal EkKosten { get; set; }

        int KeyDadk { get; set; }

        int KeyDadp { get; set; }

        int KeyWpag { get; set; }

        int? KeyVert { get; set; }

        int KeyAkez { get; set; }
    }
}
