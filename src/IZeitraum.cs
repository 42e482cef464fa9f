using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A date range on one column of a query, with the statement part and parameters that it
    /// gives for a period slot.
    /// </summary>
    public interface IZeitraum
    {
        DateTime Von { get; set; }

        DateTime Bis { get; set; }

        string Spalte { get; set; }
    }
}
