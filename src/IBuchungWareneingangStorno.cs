namespace GlobaleDefinitionen
{
    /// <summary>
    /// Cancellation of a goods receipt with its positions.
    /// </summary>
    public interface IBuchungWareneingangStorno : IBuchung
    {
    }
}
