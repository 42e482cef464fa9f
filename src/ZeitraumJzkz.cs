namespace GlobaleDefinitionen
{
    /// <summary>
    /// Season code of a period; its number is written into the statement. Egal adds no season
    /// filter.
    /// </summary>
    public enum ZeitraumJzkz
    {
        Alle,
        Egal
    }
}
