namespace GlobaleDefinitionen
{
    /// <summary>
    /// How a period is compared with its date column: from-to, only one bound, to the exact time,
    /// or as one of the comparison periods.
    /// </summary>
    public enum ZeitraumArt
    {
        VonBis,
        GroesserVon,
        KleinerBis,
        VonBisGenau,
        KleinerBisGenau,
        KleinerVon,
        VergleichKleinerBisGenau,
        VergleichVonBisGenau,
        VergleichKleinerBis
    }
}
