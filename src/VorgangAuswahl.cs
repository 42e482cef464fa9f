namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kind of transaction a booked quantity belongs to. No member is named by its users yet.
    /// </summary>
    public enum VorgangAuswahl
    {
    }
}
