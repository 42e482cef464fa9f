using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Cancels transfer receipts; StornoAlsRetoure books the cancellation as a return.
    /// </summary>
    public interface IBuchungTransfereingangStorno : IBuchung
    {
        string PcName { get; set; }

        bool StornoAlsRetoure { get; set; }

        bool NegativerBestandErlaubt { get; set; }

        byte Buchungsart { get; set; }

        IList<BuchungTransfereingangPosition> Positionen { get; set; }
    }
}
