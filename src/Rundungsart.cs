namespace GlobaleDefinitionen
{
    /// <summary>
    /// How a calculated price is rounded.
    /// </summary>
    public enum Rundungsart
    {
        Keine,
        Kaufmaennisch,
        Aufrunden,
        Abrunden
    }
}
