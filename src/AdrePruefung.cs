/*
 * Validates an Adre address against fixed per-field rules and returns every failure in one
 * FehlerObjekt. Each rule runs when propertyName names its field or is null or empty, so an empty
 * name validates the whole address in one pass. Which name fields are required depends on
 * adre_kategorie. Every message is built by _ErstelleFehlertext, which appends the address kind to
 * the resource text, so the message shows which kind of address it belongs to.
 */
using System;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class AdrePruefung : PruefungBasis<Adre> 
	{
        #region Implementierung PruefungBasis<Adre>

        /// <summary>
        /// The result is built only from the rules below, and no base-class result is added. The
        /// rules are independent, so one call can return several messages in the order the checks
        /// appear.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Adre element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "adre_land" || string.IsNullOrEmpty(propertyName))
            {
                // Country is tested with IsNullOrWhiteSpace, so a value of only spaces fails too.
                // Anrede and most later fields fail only on null, so an empty string passes them.
                if (string.IsNullOrWhiteSpace(element.adre_land))
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendesLand", element), _ErstelleFehlertext("FehlendesLand", element));

            }
            if (propertyName == "adre_anrede" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_anrede == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeAnrede", element), _ErstelleFehlertext("FehlendeAnrede", element));

            }
            // Category 0 requires personal name fields: adre_name1 must be non-blank and
            // adre_name2 non-null. Any other category instead requires a non-blank adre_firma.
            // Example: kategorie 2 with an empty name1 but firma set yields no name message. With
            // a non-zero category, a request for adre_name1 or adre_name2 checks nothing.
            if (element.adre_kategorie == 0)
            {
                if (propertyName == "adre_name1" || string.IsNullOrEmpty(propertyName))
                {
                    if (string.IsNullOrWhiteSpace(element.adre_name1))
                        fehlerObjekt.Add(_ErstelleFehlertext("FehlenderName", element), _ErstelleFehlertext("FehlenderName", element));

                }
                if (propertyName == "adre_name2" || string.IsNullOrEmpty(propertyName))
                {
                    if (element.adre_name2 == null)
                        fehlerObjekt.Add(_ErstelleFehlertext("FehlenderNamesteil", element), _ErstelleFehlertext("FehlenderNamesteil", element));

                }
            }
            else if (propertyName == "adre_firma" || string.IsNullOrEmpty(propertyName))
            {
                // A missing company reuses the FehlenderName resource key, so it reads the same as
                // a missing personal name.
                if (string.IsNullOrWhiteSpace(element.adre_firma))
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlenderName", element), _ErstelleFehlertext("FehlenderName", element));
            }
            if (propertyName == "adre_strasse" || string.IsNullOrEmpty(propertyName))
            {
                // From here on, each field fails only on null. The field-to-key mapping is
                // one-to-one, except that adre_infix and adre_initials both report
                // FehlendeInitialien.
                if (element.adre_strasse == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeStrasse", element), _ErstelleFehlertext("FehlendeStrasse", element));
            }
            if (propertyName == "adre_pofa" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_pofa == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendesPostfach", element), _ErstelleFehlertext("FehlendesPostfach", element));

            }
            if (propertyName == "adre_plz" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_plz == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendePlz", element), _ErstelleFehlertext("FehlendePlz", element));

            }
            if (propertyName == "adre_plzpofa" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_plzpofa == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendePlzPofa", element), _ErstelleFehlertext("FehlendePlzPofa", element));

            }
            if (propertyName == "adre_ort" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_ort == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlenderOrt", element), _ErstelleFehlertext("FehlenderOrt", element));

            }
            if (propertyName == "adre_telefon" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_telefon == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeTelefonNr", element), _ErstelleFehlertext("FehlendeTelefonNr", element));

            }
            if (propertyName == "adre_telefax" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_telefax == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeFaxNr", element), _ErstelleFehlertext("FehlendeFaxNr", element));

            }
            if (propertyName == "adre_internet" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_internet == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeInternetAdresse", element), _ErstelleFehlertext("FehlendeInternetAdresse", element));

            }
            if (propertyName == "adre_email" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_email == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeEMailadresse", element), _ErstelleFehlertext("FehlendeEMailadresse", element));

            }
            if (propertyName == "adre_titel" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_titel == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlenderTitel", element), _ErstelleFehlertext("FehlenderTitel", element));

            }
            if (propertyName == "adre_infix" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_infix == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeInitialien", element), _ErstelleFehlertext("FehlendeInitialien", element));

            }
            if (propertyName == "adre_pofa_ort" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_pofa_ort == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlenderPostfachOrt", element), _ErstelleFehlertext("FehlenderPostfachOrt", element));

            }
            if (propertyName == "adre_hausnummer" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_hausnummer == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeHausNr", element), _ErstelleFehlertext("FehlendeHausNr", element));

            }
            if (propertyName == "adre_mobiltel" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_mobiltel == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeMobilNr", element), _ErstelleFehlertext("FehlendeMobilNr", element));

            }
            if (propertyName == "adre_initials" || string.IsNullOrEmpty(propertyName))
            {
                if (element.adre_initials == null)
                    fehlerObjekt.Add(_ErstelleFehlertext("FehlendeInitialien", element), _ErstelleFehlertext("FehlendeInitialien", element));

            }
            return fehlerObjekt;
        }

        /// <summary>
        /// Builds the text "&lt;resource text&gt; &lt;label&gt; &lt;kind&gt;." for a missing-field
        /// message. The label and kind depend on whether the linked address type name is present.
        /// </summary>
        private string _ErstelleFehlertext(string resourceKey, Adre element)
        {
            // If anar_bez is null, empty or blank, the literal label "Bei Art:" and the numeric
            // adre_ansart are used. Example: key FehlendeStrasse with ansart 3 gives the
            // FehlendeStrasse text followed by " Bei Art: 3.".
            if(String.IsNullOrWhiteSpace(element.anar_bez))
                return string.Format("{0} {1} {2}.", StaticsResourcen.Resourcen[resourceKey], "Bei Art:", element.adre_ansart);

            // When a type name is present, the label comes from the BeiGross resource and the kind
            // is anar_bez, giving "<text> <BeiGross text> <anar_bez>.".
            return string.Format("{0} {1} {2}.", StaticsResourcen.Resourcen[resourceKey], StaticsResourcen.Resourcen["BeiGross"], element.anar_bez);
        }
        #endregion
    }
}
