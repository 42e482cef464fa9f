/*
 * Article entry handling: splits an entry text into Menge, Artikelnummer and Groesse, sets them
 * directly, and rebuilds entry strings from them, with a DefaultMenge and a number-only display
 * flag.
 */
namespace GlobaleDefinitionen
{
    public interface IArtikelEingabeBearbeiter
    {
        int Menge { get; set; }
        string Artikelnummer { get; set; }
        string Groesse { get; set; }
        bool NurArtikelNrAnzeigen { get; set; }
        int DefaultMenge { get; set; }

        void ZerlegeArtikelEingabe(string text);
        string ErstelleArtikelEingabeString();
        string ErstelleFurniturEingabeString();

        void SetzeWerte(int menge, string artikelNr, string groesse);

    }
}
