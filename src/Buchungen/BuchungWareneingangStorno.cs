/*
 * Holds the data of a booking cancellation as plain properties, with no logic of its own: a header
 * derived from Buchung with keys, a DjLieferschein byte, a reference text and a list of positions,
 * each with a reference byte, a quantity and a key.
 */
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// EDI Storno der Buchung.
    /// </summary>
    public class BuchungWareneingangStorno : Buchung, IBuchungWareneingangStorno
    {
        public byte Mandant { get; set; }

        public int Editor { get; set; }

        public int KeyAgru { get; set; }

        public byte KeyAaus { get; set; }

        public int KeyFili { get; set; }

        public byte DjLieferschein { get; set; }

        public string BkorReferenz { get; set; }

        public int KeyPers { get; set; }

        /// <summary>
        /// Liste der Positionen.
        /// </summary>
        public IList<IBuchungsPosition> Positionen { get; set; }
    }

    /// <summary>
    /// Positionsdaten.
    /// </summary>
    public class BuchungWareneingangStornoPosition : IBuchungsPosition
    {
        /// <summary>
        /// The header list is typed as IBuchungsPosition, so this class and other implementations
        /// can share it.
        /// </summary>
        public byte PosRef { get; set; }

        public decimal Menge { get; set; }

        public int Key { get; set; }
    }
}
