/*
 * Voucher status values, each with a resource key for its displayed text; Alle_gross at 0 stands
 * apart from the concrete states 1 to 6.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public enum GutsStatusEnum
    {
        [LocalizedDescription("combo_alle")]
        Alle_gross = 0,
        [LocalizedDescription("list_rowsFrei")]
        Frei = 1,
        [LocalizedDescription("list_rowsOffen")]
        Offen = 2,
        [LocalizedDescription("list_rowsEingeloest")]
        Eingeloest = 3,
        [LocalizedDescription("list_rowsGesperrt")]
        Gesperrt = 4,
        [LocalizedDescription("list_rowsAbgelaufen")]
        Abgelaufen = 5,
        [LocalizedDescription("list_rowsReserviert")]
        Reserviert = 6
    }
}
