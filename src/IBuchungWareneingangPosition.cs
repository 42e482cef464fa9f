namespace GlobaleDefinitionen
{
    /// <summary>
    /// One position of a goods receipt or of a receipt/issue correction.
    /// </summary>
    public interface IBuchungWareneingangPosition
    {
    }
}
