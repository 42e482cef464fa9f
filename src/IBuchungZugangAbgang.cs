using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Receipt into or issue from a branch or store, with its positions.
    /// </summary>
    public interface IBuchungZugangAbgang : IBuchung
    {
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        int KeyFili { get; set; }

        byte Buchart { get; set; }

        string Memo { get; set; }

        DateTime Buchdatum { get; set; }

        byte DjLieferschein { get; set; }

        bool Bridge { get; set; }

        string Buchgrund { get; set; }

        IList<BuchungZugangAbgangPosition> Positionen { get; set; }
    }
}
