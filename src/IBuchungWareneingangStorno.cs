using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Cancellation of a goods receipt with its positions.
    /// </summary>
    public interface IBuchungWareneingangStorno : IBuchung
    {
        byte Mandant { get; set; }

        int Editor { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        int KeyFili { get; set; }

        byte DjLieferschein { get; set; }

        string BkorReferenz { get; set; }

        int KeyPers { get; set; }

        IList<IBuchungsPosition> Positionen { get; set; }
    }
}
