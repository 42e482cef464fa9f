/*
 * Names booking kinds with explicit integer codes that leave gaps; 1, 11 and 12, among others,
 * have no member.
 */
namespace GlobaleDefinitionen
{
    public enum BuchungsArt
    {
        /// <summary>
        /// Casting an int that is not listed here, such as 11, gives an unnamed BuchungsArt without
        /// error; Enum.IsDefined detects that case.
        /// </summary>
        Keine = 0,
        DispoPlus = 2,
        DisporMinus = 3,
        Wareneingang = 4,
        Filialverschiebung = 5,
        Bestandskorrektur = 6,
        Zugang = 7,
        Abgang = 8,
        Verkauf = 9,
        Inventur = 10,
        Ruecksendung = 13,
        Dispositionsverteilung = 14,
        TransferEinbuchen = 15,
        Ruecknahme = 16,
        FilialverschiebungTransfer = 17,
        RetoureVomLieferanten = 21,
        RetoureVomLieferanten2 = 23,
        /// <summary>
        /// Korrekturbuchung1 to Korrekturbuchung6 run consecutively from 91 to 96.
        /// </summary>
        Korrekturbuchung1 = 91,
        Korrekturbuchung2 = 92,
        Korrekturbuchung3 = 93,
        Korrekturbuchung4 = 94,
        Korrekturbuchung5 = 95,
        Korrekturbuchung6 = 96,
        DispoWareneingang = 100,
        Dispoverschiebung = 101,
        EinbuchungTransfer = 160,
        AusbuchungTransfer = 161
    }
}
