/*
 * Carries an article key, a variant byte and a start date for a correction booking.
 */
using System;

namespace GlobaleDefinitionen
{
    public class BuchungVkAuswertKorrektur : Buchung, IBuchungUpdateBkorAuswertungsdaten, IBuchung
    {
        #region properties

        public int KeyAgru { get; set; }

        public byte KeyAaus { get; set; }

        public DateTime AbDatum { get; set; }

        #endregion
    }
}
