/*
 * Validates a Bank record field by field, prefixing each message with the Bank resource text and
 * the bank number through _ErstelleFehlertext. The number and the name are always required. BLZ
 * and account number are required only while no IBAN is filled in, and the IBAN is flagged only
 * when the account number and the IBAN are both blank. An empty propertyName runs all blocks, and
 * base-class checks are not merged in.
 */
using ElvoNex.Backend.Dataservice;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Resourcen;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class BankPruefung : PruefungBasis<Bank>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Bank element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "bank_bank" || string.IsNullOrEmpty(propertyName))
            {
                // Only a value equal to 0 is reported as a missing number.
                if (element.bank_bank == 0)
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeBanknummer", element), _ErstelleFehlertext("FehlendeBanknummer", element));
                }
            }
            if (propertyName == "bank_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.bank_bez))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeBezeichnung", element), _ErstelleFehlertext("FehlendeBezeichnung", element));
                }
            }
            if (propertyName == "bank_blz" || string.IsNullOrEmpty(propertyName))
            {
                // A filled bank_iban suppresses this message, so a record with an IBAN but no BLZ
                // passes; whitespace-only strings count as blank.
                if (string.IsNullOrWhiteSpace(element.bank_blz) && string.IsNullOrWhiteSpace(element.bank_iban))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeBlz", element), _ErstelleFehlertext("FehlendeBlz", element));
                }
            }
            if (propertyName == "bank_konto" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.bank_konto) && string.IsNullOrWhiteSpace(element.bank_iban))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeKtoNr", element), _ErstelleFehlertext("FehlendeKtoNr", element));
                }
            }
            if (propertyName == "bank_iban" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.bank_konto) && string.IsNullOrWhiteSpace(element.bank_konto) && string.IsNullOrWhiteSpace(element.bank_iban))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeIban", element), _ErstelleFehlertext("FehlendeIban", element));
                }
            }
            return fehlerObjekt;
        }

        /// <summary>
        /// Builds "&lt;Bank text&gt; &lt;number&gt;: &lt;message&gt;", e.g. bank number 12 with key
        /// FehlendeBlz gives the Bank text, then " 12: ", then the FehlendeBlz text.
        /// </summary>
        string _ErstelleFehlertext(string resourceKey, Bank element) { return $"{StaticsResourcen.Resourcen["Bank"]} {element.bank_bank}: {StaticsResourcen.Resourcen[resourceKey]}"; }
    }
}
