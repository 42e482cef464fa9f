using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A date range on one column of a query, with the statement part and parameters that it
    /// gives for a period slot.
    /// </summary>
    public interface IZeitraum
    {
        ZeitraumJzkz Jzkz { get; set; }

        DateTime Von { get; set; }

        DateTime Bis { get; set; }

        ZeitraumArt Art { get; set; }

        string Spalte { get; set; }

        string SpalteJzKz { get; set; }

        bool OhneExakteUhrzeit { get; set; }

        /// <summary>
        /// Builds the statement part for the slot: 0 is the current period, 1 to 3 the comparison
        /// periods.
        /// </summary>
        void SetzeStatementFuerZeitraumNummer(int zeitraum);

        string LiesStatementTeil();

        Dictionary<string, object> LiesStatementParameter();

        bool IstGleich(IZeitraum vergleichsObjekt);
    }
}
