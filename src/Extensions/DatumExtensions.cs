using System;

namespace GlobaleDefinitionen.Extensions
{
    /// <summary>
    /// Moves a point in time to the start or the end of its day, for the bounds of date ranges.
    /// </summary>
    public static class DatumExtensions
    {
        /// <summary>
        /// The same day at 00:00:00.
        /// </summary>
        public static DateTime SetzeZeitAufTagesAnfang(this DateTime datum)
        {
            return datum.Date;
        }

        /// <summary>
        /// The same day at 23:59:59, so a range up to it takes in the whole day.
        /// </summary>
        public static DateTime SetzeZeitAufTagesEnde(this DateTime datum)
        {
            return datum.Date.Add(new TimeSpan(23, 59, 59));
        }

        /// <summary>
        /// The same day at 23:59, with the seconds left at zero.
        /// </summary>
        public static DateTime SetzeZeitAufTagesEndeOhneSekunde(this DateTime datum)
        {
            return datum.Date.Add(new TimeSpan(23, 59, 0));
        }
    }
}
