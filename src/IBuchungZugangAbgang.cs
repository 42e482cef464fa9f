namespace GlobaleDefinitionen
{
    /// <summary>
    /// Receipt into or issue from a branch or store, with its positions.
    /// </summary>
    public interface IBuchungZugangAbgang : IBuchung
    {
    }
}
