/*
 * A Buchung subtype that carries a Mandant, an Editor and a list of KeyRvwp/Menge correction
 * positions.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class BuchungMengenKorrekturFuerLagerRetoure : Buchung, IBuchungMengenKorrekturFuerLagerRetoure
    {
        public byte Mandant { get; set; }
        public short Editor { get; set; }
        public IList<BuchungMengenKorrekturFuerLagerRetourenPosition> Positionen { get; set; }
    }
}
