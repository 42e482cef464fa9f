/*
 * Sets the same print defaults on a whole list of bookings by calling SetzeDruckvorgaben on each
 * one. Flags left out default to false, and an empty list changes nothing.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen.Extensions
{
    /// <summary/>
    public static class BuchungExtensions
    {
        /// <summary/>
        public static void SetzeDruckVorgaben(this IList<IBuchung> buchungen, bool druckKarteiKarte = false,
            bool druckLieferschein = false, bool druckEtikett = false)
        {
            foreach (var buchung in buchungen)
            {
                buchung.SetzeDruckvorgaben(druckKarteiKarte, druckLieferschein, druckEtikett);
            }
        }
    }
}
