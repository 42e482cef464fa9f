using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Überträgt einen Transferwareneingang in die Datenbank. Der Transferwareneingang 
    /// enthält die gebuchten Positionen im Attribut "Positionen".
    /// </summary>
    public interface IBuchungTransfereingang : IBuchung
    {
        /// <summary>
        /// Each transfer position travels in Positionen together with the calling computer's name.
        /// </summary>
        string PcName { get; set; }

        IList<BuchungTransfereingangPosition> Positionen { get; set; }
    }
}
