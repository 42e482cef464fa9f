using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Distribution booking with its positions and the chosen distribution.
    /// </summary>
    public interface IBuchungVerteilung : IBuchung
    {
        string PcName { get; set; }

        bool NegativerBestandErlaubt { get; set; }

        IList<BuchungVerteilungPosition> Positionen { get; set; }

        VertSuche AusgewaehlteVerteilung { get; set; }
    }
}
