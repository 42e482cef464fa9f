/*
 * Validates a Fobe record with two independent rules, the form key first and then the permission
 * key. Each rule sits in its own helper that appends to the shared FehlerObjekt, so a record
 * missing both keys yields two messages in that order.
 */
using System;
using System.Linq.Expressions;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class FobePruefung : PruefungBasis<Fobe>, IFobePruefung
    {
        #region Implementierung PruefungBasis<Fobe>

        public override FehlerObjekt FuehrePruefungenDurch(Fobe element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            _PruefeFormularSchluessel(element, propertyName, fehlerObjekt);
            _PruefeBerechtigungSchluessel(element, propertyName, fehlerObjekt);

            return fehlerObjekt;
        }
        #endregion

        private void _PruefeFormularSchluessel(Fobe element, String propertyName, FehlerObjekt fehler)
        {
            // Each helper returns early when the base check excludes its property for the given
            // propertyName. This lets a single-field request run one rule without the other.
            if (!_SollEigenschaftGeprueftWerden<Fobe>(x => x.fobe_key_formular, propertyName))
            return;

            if (String.IsNullOrWhiteSpace(element.fobe_key_formular))
                fehler.Add(StaticsResourcen.Resourcen["Der_Formularschluessel_wurde_nicht_festgelegt"]);
        }

        private void _PruefeBerechtigungSchluessel(Fobe element, String propertyName, FehlerObjekt fehler)
        {
            if (!_SollEigenschaftGeprueftWerden<Fobe>(x => x.fobe_key_berechtigung, propertyName))
                return;

            // Null, empty and whitespace-only keys all fail.
            if (String.IsNullOrWhiteSpace(element.fobe_key_berechtigung))
                fehler.Add(StaticsResourcen.Resourcen["Der_Berechtigungsschluessel_fuer_das_Formular_wurde_nicht_festgelegt"]);
        }
    }
}
