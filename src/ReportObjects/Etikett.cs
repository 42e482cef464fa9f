/*
 * Plain settable label data: Artikelnummer, Barcode and VkAktBrutto, together with a
 * ServerParameter.
 */
namespace GlobaleDefinitionen.ReportObjects
{
    public class Etikett
    {
        public ServerParameter ServerParameter { get; set; }

        public string Artikelnummer { get; set; }

        public string Barcode { get; set; }
        
        public decimal VkAktBrutto { get; set; }
    }
}
