/*
 * Declares inputs for a dispo update: article keys KeyAgru/KeyAaus, label and index-card flags,
 * plus a dispo flag.
 */
namespace GlobaleDefinitionen.Eigenschaftsaenderung
{
    public interface IBuchungUpdateBkorDispo
    {
        int KeyAgru { get; set; }
        byte KeyAaus { get; set; }
        bool Etiketten { get; set; }
        bool Karteikarte { get; set; }
        bool DispoAktualisieren { get; set; }
    }
}
