namespace GlobaleDefinitionen
{
    /// <summary>
    /// The interface over which a till exchanges its data.
    /// </summary>
    public enum Schnittstellen
    {
        Standard,
        Zentralduesseldorf
    }
}
