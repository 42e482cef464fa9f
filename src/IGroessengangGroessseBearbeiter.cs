/*
 * Splits an input into a GroessengangBearbeiterErgebnis and builds the string back from separate
 * grga and groesse values.
 */
namespace GlobaleDefinitionen
{
    public interface IGroessengangGroessseBearbeiter
    {
        GroessengangBearbeiterErgebnis ZerlegeEingabe(string eingabe);
    
        string ErstelleGroessengangGroesseString(string grga, string groesse);
    
    }
}
