using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Takes the period criteria of one field out of a filter list and turns them into the current
    /// and the comparison period.
    /// </summary>
    public interface IZeitraumErsteller
    {
        IZeitraum ZeitraumAktuell { get; }

        IZeitraum ZeitraumVergleich { get; }

        List<Filterkriterium> ZeitraumFilter { get; }

        void SetzeSaisons(IList<Sais> saisons);

        bool ErstelleFilterkriterienFuer(string feldname, IList<Filterkriterium> liste, Vergleichszeitraum vergleichszeitraum);

        bool ErstelleFuer(string feldname, IList<Filterkriterium> liste, Vergleichszeitraum vergleichszeitraum);
    }
}
