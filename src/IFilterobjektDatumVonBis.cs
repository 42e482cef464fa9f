/*
 * Extends a filter object with a nullable Von/Bis date range.
 */
namespace GlobaleDefinitionen
{
    using System;

    public interface IFilterobjektDatumVonBis : IFilterobjekt
    {
        DateTime? Von { get; set; }

        DateTime? Bis { get; set; }
    }
}
