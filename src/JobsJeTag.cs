using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Holds a count per day. Nothing here strips the time part from Datum.
    /// </summary>
    public class JobsJeTag
    {
        /// <summary>
        /// TAGESDATUM
        /// </summary>
        public DateTime Datum { get; set; }

        /// <summary>
        /// Anzahl der geschafften Jobs mit Endzeitpunkt = TAGESDATUM
        /// </summary>
        public int Anzahl { get; set; }
    }
}
