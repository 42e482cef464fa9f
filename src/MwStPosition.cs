/*
 * Carries one VAT line: rate, tax amount, net, gross and a payment flag, with no logic.
 */
namespace GlobaleDefinitionen
{
    public class MwStPosition
    {
        public decimal MwstSatz { get; set; }

        public decimal MwstWert { get; set; }
        
        public decimal Netto { get; set; }
        
        public decimal Brutto { get; set; }
        
        public bool IstZahlung { get; set; }
    }
}
