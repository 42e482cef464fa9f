/*
 * Settings for evaluations: key-figure method as an int, net or gross choices for EK and VK,
 * article format, an optional KalkulationsBerechnungsart, comparison-period flags, monthly
 * frequency and the period.
 */
namespace GlobaleDefinitionen
{
    public interface IAuswertungsOptionen
    {
        int BerechnungsArtDerKennzahlen { get; set; }
        bool WirdRohertragProzentVonVkNettoBerechnet { get; set; }
        bool WirdReduzierungenVomVkSollBerechnet { get; set; }
        bool WirdDerEkNettoBenutzt { get; set; }
        bool WirdDerVkNettoBenutzt { get; set; }
        string Artikelformat { get; set; }
        KalkulationsBerechnungsart? KalkulationsBerechnungsArt { get; set; }
        bool HatVergleichsZeitraum1 { get; set; }
        bool HatVergleichsZeitraum2 { get; set; }
        bool Monatsfrequenz { get; set; }
        IZeitraum Zeitraum { get; set; }
    }
}
