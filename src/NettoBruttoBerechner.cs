/*
 * Converts between net and gross amounts with a VAT rate given in percent, optionally rounding to
 * two decimals with Math.Round's default banker's rounding.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NettoBruttoBerechner : INettoBruttoBerechner
    {
        public decimal BerechneBrutto(decimal mwst, decimal netto)
        {
            return netto * (1 + mwst / 100);
        }

        public decimal BerechneBruttoMitRundung(decimal mwst, decimal netto)
        {
            return RundeAufZweiStellen(BerechneBrutto(mwst, netto));
        }

        public decimal BerechneNetto(decimal mwst, decimal brutto)
        {
            // Example: gross 119 at mwst 19 gives 119 / 1.19 = 100.
            return brutto / (1 + mwst / 100);
        }

        public decimal BerechneNettoMitRundung(decimal mwst, decimal brutto)
        {
            return RundeAufZweiStellen(BerechneNetto(mwst, brutto));
        }

        public decimal RundeAufZweiStellen(decimal wert)
        {
            return Math.Round(wert, 2);
        }
    }
}
