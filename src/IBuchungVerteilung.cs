namespace GlobaleDefinitionen
{
    /// <summary>
    /// Distribution booking with its positions and the chosen distribution.
    /// </summary>
    public interface IBuchungVerteilung : IBuchung
    {
    }
}
