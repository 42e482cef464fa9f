namespace GlobaleDefinitionen
{
    /// <summary>
    /// The level from which a sales query is evaluated. No member is named by its users yet.
    /// </summary>
    public enum UmsatzabfrageEbene
    {
    }
}
