/*
 * Converts between an input string and a GroessengangBestandBearbeiterErgebnis in both directions.
 */
namespace GlobaleDefinitionen
{
    public interface IGroessengangGroesseBestandBearbeiter
    {
        GroessengangBestandBearbeiterErgebnis ZerlegeEingabe(string eingabe);

        string ErstelleString(GroessengangBestandBearbeiterErgebnis parameter);
    }
}
