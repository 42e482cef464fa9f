namespace GlobaleDefinitionen
{
    /// <summary>
    /// The level from which a sales query is evaluated. Its users name no level; Keine is the
    /// default, so that new settings and results can be serialised.
    /// </summary>
    public enum UmsatzabfrageEbene
    {
        Keine
    }
}
