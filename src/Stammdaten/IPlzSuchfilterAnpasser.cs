/*
 * Declares how a postal-code search filter is built from a range and an istAca flag.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen.Stammdaten
{
    public interface IPlzSuchfilterAnpasser
    {
        FehlerObjekt ErstelleFilter(IList<Filterkriterium> ergebnisFilter, bool istAca, string von, string bis);
    }
}
