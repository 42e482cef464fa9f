namespace GlobaleDefinitionen
{
    /// <summary>
    /// Goods receipt into the main store with its positions.
    /// </summary>
    public interface IBuchungWareneingang : IBuchung
    {
    }
}
