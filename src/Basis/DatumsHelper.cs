using System;
using System.Data.SqlTypes;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Dates as the database takes them.
    /// </summary>
    public static class DatumsHelper
    {
        /// <summary>
        /// The earliest date that a date column of the database holds.
        /// </summary>
        public static readonly DateTime MinDateTime = SqlDateTime.MinValue.Value;

        public static DateTime Jetzt()
        {
            return DateTime.Now;
        }
    }
}
