/*
 * Holds the grga and groesse parts split from a combined text.
 */
namespace GlobaleDefinitionen
{
    public class GroessengangBearbeiterErgebnis
    {
        public string grga { get; set; }
        public string groesse { get; set; }
    }
}
