/*
 * Validates the text lengths of a Kdap contact: name at most 120 characters, position 50, mail 80
 * and telephone 16. Each rule runs when its field is named or propertyName is empty, and only for
 * elements with status Neu or DatenGeaendert. Elements in any other status pass.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class KdapPruefung : PruefungBasis<Kdap> 
	{
        #region Implementierung PruefungBasis

        public override FehlerObjekt FuehrePruefungenDurch(Kdap element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            if (propertyName == "kdap_name" || string.IsNullOrEmpty(propertyName))
            {
                if (element.Status == ElementStatus.Neu || element.Status == ElementStatus.DatenGeaendert)
                {
                    // Null or empty values pass, since only length is limited. The message is
                    // formatted with the offending value, so a 121-character name is placed into
                    // the AnsprechpartnerNameZulang text.
                    if (!string.IsNullOrEmpty(element.kdap_name) && element.kdap_name.Length > 120)
                        fehlerObjekt.Add(string.Format(StaticsResourcen.Resourcen["AnsprechpartnerNameZulang"], element.kdap_name));
                }
            }
            if (propertyName == "kdap_position" || string.IsNullOrEmpty(propertyName))
            {
                if (element.Status == ElementStatus.Neu || element.Status == ElementStatus.DatenGeaendert)
                {
                    if (!string.IsNullOrEmpty(element.kdap_position) && element.kdap_position.Length > 50)
                        fehlerObjekt.Add(string.Format(StaticsResourcen.Resourcen["AnsprechpartnerPositionZulang"], element.kdap_position));
                }
            }
            if (propertyName == "kdap_mail" || string.IsNullOrEmpty(propertyName))
            {
                if (element.Status == ElementStatus.Neu || element.Status == ElementStatus.DatenGeaendert)
                {
                    if (!string.IsNullOrEmpty(element.kdap_mail) && element.kdap_mail.Length > 80)
                        fehlerObjekt.Add(string.Format(StaticsResourcen.Resourcen["AnsprechpartnerEmailZulang"], element.kdap_mail));
                }
            }
            if (propertyName == "kdap_telefon" || string.IsNullOrEmpty(propertyName))
            {
                if (element.Status == ElementStatus.Neu || element.Status == ElementStatus.DatenGeaendert)
                {
                    // Each limit is inclusive: a 16-character number passes and a 17-character
                    // number fails.
                    if (!string.IsNullOrEmpty(element.kdap_telefon) && element.kdap_telefon.Length > 16)
                        fehlerObjekt.Add(string.Format(StaticsResourcen.Resourcen["AnsprechpartnerTelefonZulang"], element.kdap_telefon));
                }
            }


            // No base-class result is merged, so there is at most one message per field, four in
            // total.
            return fehlerObjekt;
        }
        #endregion
    }
}
