/*
 * Validates a whole BenutzerRolle by delegating to four part validators and collecting their
 * messages into one result. The role itself is checked first, then each form permission, each
 * system permission and each Aube entry. The parameterless constructor wires the concrete
 * validators, while the other constructor accepts any implementations of the four interfaces.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class BenutzerRollePruefung : PruefungBasis<BenutzerRolle>, IBenutzerRollePruefung
    {
        #region Abhängigkeiten
        private readonly IBeroPruefung _BeroPruefung;
        private readonly IFobePruefung _FobePruefung;
        private readonly ISybePruefung _SybePruefung;
        private readonly IAubePruefung _AubePruefung;
        #endregion

        #region Konstruktoren

        public BenutzerRollePruefung()
        : this(new BeroPruefung(), new FobePruefung(), new SybePruefung(), new AubePruefung())
        {
                      
        }

        public BenutzerRollePruefung(IBeroPruefung beroPruefung, IFobePruefung fobePruefung, ISybePruefung sybePruefung, IAubePruefung aubePruefung)
        {
            _BeroPruefung = beroPruefung;
            _FobePruefung = fobePruefung;
            _SybePruefung = sybePruefung;
            _AubePruefung = aubePruefung;
        }

        #endregion

        #region PruefungBasis<BenutzerRolle>

        /// <summary>
        /// propertyName is ignored. Each part is checked with string.Empty, so all rules of every
        /// part run. The inherited Fehler member is replaced with a new FehlerObjekt on each call,
        /// so messages from an earlier call are not carried over.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(BenutzerRolle benutzerRolle, String propertyName)
        {
            Fehler = new FehlerObjekt();
            _PruefeBenutzerRolle(benutzerRolle);

            return Fehler;
        }

        #endregion

        #region Hilfsmethoden

        private void _PruefeBenutzerRolle(BenutzerRolle benutzerRolle)
        {
            Fehler.AddRange(_BeroPruefung.FuehrePruefungenDurch(benutzerRolle.Rolle, string.Empty).Fehlermeldungen);
            // Each applies the lambda to every permission in the list. Example: two forms that
            // each lack their form key add two messages.
            benutzerRolle.Formularberechtigungen.Each(x =>Fehler.AddRange(_FobePruefung.FuehrePruefungenDurch(x, string.Empty).Fehlermeldungen));
            benutzerRolle.Systemberechtigungen.Each(x => Fehler.AddRange(_SybePruefung.FuehrePruefungenDurch(x, string.Empty).Fehlermeldungen));
            benutzerRolle.Auswertungberechtigungen.Each(x => Fehler.AddRange(_AubePruefung.FuehrePruefungenDurch(x, string.Empty).Fehlermeldungen));
        }
        #endregion
    }
}
