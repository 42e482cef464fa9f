/*
 * Grouping kinds with implicit values from 0 (Keine) to 17 (BLDruck); the inline notes record some
 * of these numbers.
 */
namespace GlobaleDefinitionen
{
    public enum GruppierungsTyp
    {
        Keine,
        KerKompakt,
        KerKompaktSortimente,
        KerKompaktSortimentsdaten,
        KerKompaktUebersicht, // = 4
        KerKompaktBestandsdaten, // = 5
        Limitplanung,
        Artikelliste,
        KerMitVorjahresvergleich,
        Limitplanungsblatt, // = 9
        /// <summary>
        /// Follows Limitplanungsblatt and is therefore 10.
        /// </summary>
        BLKurz,
        BLSortimente,
        BLSortimentsdaten,
        BLUebersichtsdaten,
        BLKennzahlen,
        BLKurzMitFilialen,
        BLBestandsdaten,
        BLDruck
    }
}
