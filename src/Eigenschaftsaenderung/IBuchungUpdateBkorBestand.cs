/*
 * Declares inputs for a stock update: article keys KeyAgru/KeyAaus, label and index-card flags,
 * plus a stock flag.
 */
namespace GlobaleDefinitionen.Eigenschaftsaenderung
{
    public interface IBuchungUpdateBkorBestand
    {
        int KeyAgru { get; set; }
        byte KeyAaus { get; set; }
        bool Etiketten { get; set; }
        bool Karteikarte { get; set; }
        bool BestandAktualisieren { get; set; }
    }
}
