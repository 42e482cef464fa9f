/*
 * Validates a Bero role: bero_bez must not be null, empty or whitespace. The check sits in a
 * helper that is skipped when the base helper rules out bero_bez for the given propertyName.
 */
using System;
using System.Linq.Expressions;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class BeroPruefung : PruefungBasis<Bero>, IBeroPruefung
    {
        #region Implementierung PruefungBasis<Bero>

        public override FehlerObjekt FuehrePruefungenDurch(Bero element, string propertyName)
        {
            FehlerObjekt fehlerObjekt = new FehlerObjekt();

           _PruefeRollenBezeichnung(element, propertyName, fehlerObjekt);

           return fehlerObjekt;
        }
        #endregion

        private void _PruefeRollenBezeichnung(Bero element, String propertyName, FehlerObjekt fehler)
        {
            if (!_SollEigenschaftGeprueftWerden<Bero>(x => x.bero_bez, propertyName))
                return;

            // A name made only of spaces fails as well.
            if (String.IsNullOrWhiteSpace(element.bero_bez))
                fehler.Add(StaticsResourcen.Resourcen["Der_Rolle_ist_keine_Bezeichnung_zugewiesen"]);
        }
    }
}
