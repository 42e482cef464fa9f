using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Print request for the bookings of one article group and variant.
    /// </summary>
    public interface IBuchungDruck : IBuchung
    {
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        IList<BuchungDruckPosition> Positionen { get; set; }

        DateTime PreisDatum { get; set; }
    }
}
