/*
 * Distribution booking between the branches VonKeyFiliale and AnKeyFiliale for one article, given
 * by KeyAgru and KeyAaus, and a Sortiment.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Interface zur Buchung einer Warenverteilung.
    /// </summary>
    public interface IBuchungDispoVerteilung : IBuchung
    {
        int VonKeyFiliale { get; set; }

        int AnKeyFiliale { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        string Sortiment { get; set; }

        /// <summary>
        /// Nullable, so a distribution booking can be passed without a date.
        /// </summary>
        DateTime? Buchungsdatum { get; set; }
    }
}
