namespace GlobaleDefinitionen
{
    /// <summary>
    /// Cancels transfer receipts; StornoAlsRetoure books the cancellation as a return.
    /// </summary>
    public interface IBuchungTransfereingangStorno : IBuchung
    {
    }
}
