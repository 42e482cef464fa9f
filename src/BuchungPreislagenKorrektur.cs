/*
 * A Buchung subtype that exposes a KeyAgru and a KeyAaus for IBuchungSwrPreislagenAktualisieren.
 */
namespace GlobaleDefinitionen
{
    public class BuchungPreislagenKorrektur : Buchung, IBuchungSwrPreislagenAktualisieren
    {
        public int KeyAgru { get; set; }
        public byte KeyAaus { get; set; }
    }
}
