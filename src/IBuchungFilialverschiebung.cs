using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Überträgt eine Warenverschiebung zwischen zwei Filialen in die Datenbank.
    /// Die Warenverschiebung enthält die gebuchten Positionen im Attribut "Positionen".
    /// </summary>
    public interface IBuchungFilialverschiebung : IBuchung
    {
        /// <summary>
        /// Name of the calling computer, passed with the booking.
        /// </summary>
        string PcName { get; set; }

        /// <summary>
        /// When false, a transfer that would drive stock below zero is expected to be refused.
        /// </summary>
        bool NegativerBestandErlaubt { get; set; }

        IList<BuchungFilialverschiebungPosition> Positionen { get; set; }

        /// <summary>
        /// wenn TRUE: es wird das Transferkonto benutzt, wenn FALSE ist es von/nachFiliale -1
        /// </summary>
        bool UeberTransferkontoBuchen { get; set; }

    }
}
