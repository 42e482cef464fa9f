namespace GlobaleDefinitionen
{
    /// <summary>
    /// The period that a query is compared with; Ohne means no comparison period.
    /// </summary>
    public enum Vergleichszeitraum
    {
        Ohne,
        Vorjahreszeitraum,
        Vorperiode,
        Vorvorjahreszeitraum,
        Vorvorperiode
    }
}
