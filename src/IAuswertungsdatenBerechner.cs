/*
 * Computes evaluation figures into an Auswertungsdaten object in place, target calculations from
 * EK and VK prices, differences and deviations between two data sets, and rounding.
 */
namespace GlobaleDefinitionen
{
    public interface IAuswertungsdatenBerechner
    {
        /// <summary>
        /// With two arguments only this overload applies and the key-figure method defaults to 0; a
        /// third int argument also lands here, while an IAuswertungsOptionen or null picks the next
        /// overload.
        /// </summary>
        void SetzeBerechneteWerteIn(Auswertungsdaten auswertungsdaten, AuswertungsvorgangTyp vorgang, int berechnungsArtDerKennzahlen = 0);
        void SetzeBerechneteWerteIn(Auswertungsdaten auswertungsdaten, AuswertungsvorgangTyp vorgang, IAuswertungsOptionen auswertungsOptionen);
        decimal BerechneSollKalkulationAnhandMwst(decimal ekNetto, decimal ekBrutto, decimal vkBrutto, decimal mwst, IAuswertungsOptionen auswertungsOptionen);
        decimal BerechneSollKalkulation(decimal ekNetto, decimal ekBrutto, decimal vkBrutto, decimal vkNetto, IAuswertungsOptionen auswertungsOptionen);
        decimal BerechneSollKalkulation(decimal ekNetto, decimal ekBrutto, decimal vkBrutto, decimal vkNetto, bool nettoVkNutzen, bool nettoEkNutzen);
        Auswertungsdaten BerechneDifferenzen(Auswertungsdaten daten, Auswertungsdaten vergleichsDaten);
        int ErmittleAbweichung(int daten, int vergleichsDaten);
        decimal ErmittleAbweichung(decimal daten, decimal vergleichsDaten);

        void RundeAuswertungsdaten(Auswertungsdaten auswertungsdaten);
    }
}
