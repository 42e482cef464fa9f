/*
 * Voucher action codes; Aufgeladen and AufgeladenDurchVerkauf both equal 2, so converting 2 back
 * to a name may give either one.
 */
namespace GlobaleDefinitionen
{
    public enum GutscheinAktionStatusEnum
    {
        Erstellt = 0,
        Verkauft = 1,
        Aufgeladen = 2,
        AufgeladenDurchVerkauf = 2,
        AufgeladenDurchZahlung = 3,
        TeilEingeloest = 4,
        VollEingeloest = 5,
        Gesperrt = 6,
        Reserviert = 7,
        Storniert = 9,
        Entsperrt = 10
    }
}
