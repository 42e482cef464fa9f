/*
 * Validates a Fili record, producing messages prefixed by the Filiale resource text and fili_fili
 * through _ErstelleFehlertext. Number, short name, language, country and currency are required. A
 * member number is required only when fili_verein is filled, and a record may not be both central
 * store and commission store. An empty propertyName runs every block, and base-class checks are
 * not merged in.
 */
using ElvoNex.Backend.Dataservice;
using FehlerObjekt = ElvoNex.Backend.Dataservice.FehlerObjekt;
using StaticsResourcen = ElvoNex.Resourcen.StaticsResourcen;

namespace GlobaleDefinitionen
{
    public class FiliPruefung : PruefungBasis<Fili>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Fili element, string propertyName)
        {
            var fehlerObjekt = new FehlerObjekt();
            if (propertyName == "fili_fili" || string.IsNullOrEmpty(propertyName))
            {
                // Zero and negative numbers both fail, e.g. 0 or -3 adds FehlendeFilialnummer.
                if (element.fili_fili <= 0)
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeFilialnummer", element), _ErstelleFehlertext("FehlendeFilialnummer", element));
                }
            }
            if (propertyName == "fili_kurz" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.fili_kurz))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeFilialKurzbezeichnung", element), _ErstelleFehlertext("FehlendeFilialKurzbezeichnung", element));
                }
            }
            if (propertyName == "fili_mitg" || string.IsNullOrEmpty(propertyName))
            {
                // An empty fili_verein makes fili_mitg optional; whitespace-only text counts as
                // empty for both fields.
                if (string.IsNullOrWhiteSpace(element.fili_mitg) && !string.IsNullOrWhiteSpace(element.fili_verein))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeMitgliedsnummer", element), _ErstelleFehlertext("FehlendeMitgliedsnummer", element));
                }
            }
            if (propertyName == "fili_spr" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.fili_spr))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeFilialSprache", element), _ErstelleFehlertext("FehlendeFilialSprache", element));
                }
            }
            if (propertyName == "fili_land" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.fili_land))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendesFilialLand", element), _ErstelleFehlertext("FehlendesFilialLand", element));
                }
            }
            if (propertyName == "fili_leitwaer" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrWhiteSpace(element.fili_leitwaer))
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeFilialWaehrung", element), _ErstelleFehlertext("FehlendeFilialWaehrung", element));
                }
            }
            // This rule depends on two fields, so it also runs when either fili_ztlg or
            // fili_kommissionslager is the changed property.
            if (propertyName == "fili_ztlg" || propertyName == "fili_kommissionslager" || string.IsNullOrEmpty(propertyName))
            {
                // Reported only when both flags are true; a null fili_ztlg, or a
                // fili_kommissionslager other than true, passes.
                if (element.fili_ztlg != null && element.fili_ztlg == true && element.fili_kommissionslager == true)
                {
                    fehlerObjekt.Add(_ErstelleFehlertext("ZentrallagerKannKeinKommissionslagerSein", element), _ErstelleFehlertext("ZentrallagerKannKeinKommissionslagerSein", element));
                }
            }
            return fehlerObjekt;
        }

        /// <summary>
        /// Formats "&lt;Filiale text&gt; &lt;fili_fili&gt;: &lt;message&gt;", e.g. branch 4 yields
        /// the Filiale text, then " 4: ", then the looked-up message.
        /// </summary>
        string _ErstelleFehlertext(string resourceKey, Fili element) { return $"{StaticsResourcen.Resourcen["Filiale"]} {element.fili_fili}: {StaticsResourcen.Resourcen[resourceKey]}"; }
    }
}
