/*
 * Validates an Aube entry by requiring a non-blank aube_key_berechtigung. The single rule lives in
 * a helper that appends to the FehlerObjekt passed to it.
 */
using System;
using System.Linq.Expressions;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class AubePruefung : PruefungBasis<Aube>, IAubePruefung
    {
        #region Implementierung PruefungBasis<Aube>

        public override FehlerObjekt FuehrePruefungenDurch(Aube element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            _PruefeBerechtigungSchluessel(element, propertyName, fehlerObjekt);

            return fehlerObjekt;
        }
        #endregion

        private void _PruefeBerechtigungSchluessel(Aube element, String propertyName, FehlerObjekt fehler)
        {
            // The property is passed as an expression rather than a string. The base helper uses
            // it with propertyName to decide whether this rule applies; if it does not, nothing is
            // added.
            if (!_SollEigenschaftGeprueftWerden<Aube>(x => x.aube_key_berechtigung, propertyName))
                return;

            // Null, empty and whitespace-only keys all fail.
            if (String.IsNullOrWhiteSpace(element.aube_key_berechtigung))
                fehler.Add(StaticsResourcen.Resourcen["Der_Auswertungberechtigungschluessel_wurde_nicht_festgelegt"]);
        }
    }
}
