/*
 * Validates a Sybe record with two independent helper rules, the permission key first and then the
 * permission kind. Both append to one FehlerObjekt, so a record failing both yields two messages
 * in that order.
 */
using System;
using System.Linq.Expressions;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class SybePruefung : PruefungBasis<Sybe>, ISybePruefung
    {
        #region Implementierung PruefungBasis<Sybe>

        public override FehlerObjekt FuehrePruefungenDurch(Sybe element, String propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

            _PruefeBerechtigungSchluessel(element, propertyName, fehlerObjekt);
            _PruefeBerechtigungArt(element, propertyName, fehlerObjekt);

            return fehlerObjekt;
        }
        #endregion
        
        private void _PruefeBerechtigungSchluessel(Sybe element, String propertyName, FehlerObjekt fehler)
        {
            // Null, empty and whitespace-only keys all fail.
            if (!_SollEigenschaftGeprueftWerden<Sybe>(x => x.sybe_key_berechtigung, propertyName))
                return;

            if (String.IsNullOrWhiteSpace(element.sybe_key_berechtigung))
                fehler.Add(StaticsResourcen.Resourcen["Der_Systemberechtigungschluessel_wurde_nicht_festgelegt"]);
        }

        private void _PruefeBerechtigungArt(Sybe element, String propertyName, FehlerObjekt fehler)
        {
            // The rule is selected through sybe_art, while the tested value is element.Art
            // compared with Sybe.Arten.Undefiniert. Only that member fails the check; every other
            // kind passes.
            if (!_SollEigenschaftGeprueftWerden<Sybe>(x => x.sybe_art, propertyName))
                return;

            if (element.Art == Sybe.Arten.Undefiniert)
                fehler.Add(StaticsResourcen.Resourcen["Die_Systemberechtigungart_wurde_nicht_festgelegt"]);
        }
    }
}
