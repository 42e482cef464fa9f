namespace GlobaleDefinitionen
{
    /// <summary>
    /// The comparison period of a key-figure report's output options. Its users name no period;
    /// Keine is the default, so that new options can be serialised.
    /// </summary>
    public enum KerZeitraeume
    {
        Keine
    }
}
