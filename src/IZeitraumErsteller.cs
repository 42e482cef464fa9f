namespace GlobaleDefinitionen
{
    /// <summary>
    /// Takes the period criteria of one field out of a filter list and turns them into the current
    /// and the comparison period.
    /// </summary>
    public interface IZeitraumErsteller
    {
    }
}
