using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Buchungen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Goods receipt into the main store with its positions.
    /// </summary>
    public interface IBuchungWareneingang : IBuchung
    {
        byte Mandant { get; set; }

        int Editor { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        DateTime EingangsDatum { get; set; }

        string LieferscheinNr { get; set; }

        string RechnungsNr { get; set; }

        DateTime? Rechnungsdatum { get; set; }

        bool DisposNichtReduzieren { get; set; }

        string Beig { get; set; }

        int Valuta { get; set; }

        bool UvpAktivieren { get; set; }

        bool RestDisposStornieren { get; set; }

        bool SaisonFortSchreiben { get; set; }

        bool DisposSindAbgeglichen { get; set; }

        IList<BuchungWareneingangPosition> Positionen { get; set; }

        bool MitKundenbestellung { get; set; }
    }
}
