namespace GlobaleDefinitionen
{
    /// <summary>
    /// One line of a distribution.
    /// </summary>
    public interface IBuchungVerteilungPosition
    {
    }
}
