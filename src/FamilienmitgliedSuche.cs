/*
 * Extends KundSuche with one more text, kund_kurz, which is tagged StringLaenge(12) and set
 * through CheckPropertyChanged.
 */
namespace GlobaleDefinitionen
{
    public class FamilienmitgliedSuche : KundSuche
    {
        string _kund_kurz;

        [StringLaenge(12)]
        public string kund_kurz
        {
            get { return _kund_kurz; }
            set { CheckPropertyChanged(() => kund_kurz, ref _kund_kurz, ref value); }
        }
    }
}
