namespace GlobaleDefinitionen.Abbildungen.Einstellungenverwaltung
{
    /// <summary>
    /// The marketplace selection of an article, stored as one '0'/'1' character per marketplace.
    /// </summary>
    public interface IMarktplaetzeOptionen
    {
    }
}
