namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kind of transaction a booked quantity belongs to. Its users name no kind; Keine is the
    /// default, so that a new quantity can be serialised.
    /// </summary>
    public enum VorgangAuswahl
    {
        Keine
    }
}
