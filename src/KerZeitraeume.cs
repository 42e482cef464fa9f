namespace GlobaleDefinitionen
{
    /// <summary>
    /// The comparison period of a key-figure report's output options. No member is named by its
    /// users yet.
    /// </summary>
    public enum KerZeitraeume
    {
    }
}
