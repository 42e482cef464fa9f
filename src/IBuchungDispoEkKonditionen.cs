using System.Collections.Generic;
using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Purchase price conditions of one order line, given per branch and position.
    /// </summary>
    public interface IBuchungDispoEkKonditionen : IBuchung
    {
        int BestNr { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        short LfdNr { get; set; }

        string Waehrung { get; set; }

        IList<BuchungDispoEkKonditionenPosition> Positionen { get; set; }
    }
}
