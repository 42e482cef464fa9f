/*
 * Extends Agru with two string columns, aean_ean13 and aean_ean13_bereinigt, each marked with a
 * length attribute of 50 and each setter routed through CheckPropertyChanged with its property
 * name.
 */
namespace GlobaleDefinitionen
{
    public class ArtikelInfo : Agru
    {
        private string _aean_ean13;
        [StringLaenge(50)]
        public string aean_ean13
        {
            get { return _aean_ean13; }
            set { CheckPropertyChanged(nameof(aean_ean13), ref _aean_ean13, ref value); }
        }

        private string _aean_ean13_bereinigt;
        [StringLaenge(50)]
        public string aean_ean13_bereinigt
        {
            get { return _aean_ean13_bereinigt; }
            set { CheckPropertyChanged(nameof(aean_ean13_bereinigt), ref _aean_ean13_bereinigt, ref value); }
        }
    }
}
