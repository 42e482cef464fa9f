namespace GlobaleDefinitionen
{
    /// <summary>
    /// Kind of a row in a compact evaluation: J for the period itself, V1/V2 and D1/D2 for the
    /// comparison periods, and the G variants for their group rows.
    /// </summary>
    public enum KerAbbildungsTypEnum
    {
        J,
        G,
        V1,
        GV1,
        D1,
        GD1,
        V2,
        GV2,
        D2,
        GD2
    }
}
