using System;
using System.Threading;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Erzeugt die Kalkulationsberechner basierend auf den Settings. Hierzu wird die in der Option 26 hinterlegte
    /// Kalkulationsmethode verwendet.
    /// </summary>
    public class KalkulationsBerechnerFabrik : IKalkulationsBerechnerFabrik
    {
        /// <summary>
        /// Gibt an in welcher Option die Berechnungsart für die Kalkulationen zu finden ist.
        /// </summary>
        private const int _OptionBerechnungsart = 26;

        /// <summary>
        /// Der benötigte Parameter zum auslesen der Settings-Werte per Option.
        /// </summary>
        private readonly ServerParameter _ServerParameter;

        /// <summary>
        /// Das Event, welches den Aufruf anderer Services initiiert.
        /// </summary>
        private Action _OnKalkulationsBerechnerVerfuegbar;

        /// <summary>
        /// Zugriff auf die OptionService-Instanz.
        /// </summary>
        private IOptiService _OptiService;

        /// <summary>
        /// Entscheidet darüber, wie "schnell" ein Berechner zur Verfügung steht.
        /// </summary>
        private KalkulationsBerechnungsart? _KalkulationsBerechnungsart;

        /// <summary>
        /// Wartet 2 Minuten, bis eine Fehlermeldung erfolgt.
        /// </summary>
        private int _MaxWartezeit = 120000;

        /// <summary>
        /// Ermöglicht den Zugriff auf eine bestimmte Version der Kalkulationsberechner Erzeugungslogik.
        /// </summary>
        private IKalkulationsBerechnerErzeuger _KalkulationsBerechnerErzeuger;

        #region Properties

        /// <summary>
        /// Ermöglicht den Zugriff auf eine bestimmte Version der Kalkulationsberechner Erzeugungslogik (für Tests : Backend.Tests.Schichten.GlobaleDefinitionen.KalkulationenTest.)
        /// </summary>
        public IKalkulationsBerechnerErzeuger KalkulationsBerechnerErzeuger
        {
            // Created lazily, so tests can set their own creator through the setter before first
            // use.
            get { return _KalkulationsBerechnerErzeuger ?? (_KalkulationsBerechnerErzeuger = new KalkulationsBerechnerErzeuger()); }
            set { _KalkulationsBerechnerErzeuger = value; }
        }

        #endregion

        /// <summary>
        /// The callback is registered before the option is read, so it fires once the calculation
        /// mode has been set.
        /// </summary>
        public KalkulationsBerechnerFabrik(ServerParameter serverParameter, Action onKalkulationsBerechnerVerfuegbar, IOptiService optiService)
        {
            _ServerParameter = serverParameter;
            _OptiService = optiService;
            _DelegiereVerfuegbarkeit(onKalkulationsBerechnerVerfuegbar);
            // Reads option 26 synchronously. An invalid stored value throws from the constructor.
            _HoleOptiBerechnungart();
        }

        public IKalkulationsBerechner ErzeugeKalkulationsBerechner()
        {
            // Blocks for up to _MaxWartezeit while no mode is known, then throws TimeoutException.
            if(!_IstDerKalkulationsBerechnerVerfuegbar()) throw new TimeoutException();
            var optiBerechnungsart = this._KalkulationsBerechnungsart;
            return ErzeugeKalkulationsBerechner(optiBerechnungsart);
        }

        public void InitialisiereKalkulationsBerechnerFabrik(IDbZugriff dbZugriff)
        {
            ((IImplementation<Opti>)_OptiService).InitialisiereImplementation(dbZugriff);
        }

        public IKalkulationsBerechner ErzeugeKalkulationsBerechner(KalkulationsBerechnungsart? berechnungsart)
        {
            // A null mode is rejected with ArgumentOutOfRangeException, the same exception an
            // unknown mode gets.
            if(berechnungsart == null) throw new ArgumentOutOfRangeException();
            var berechner = this.KalkulationsBerechnerErzeuger.ErzeugeKalkulationsBerechner((KalkulationsBerechnungsart) berechnungsart);
            return berechner;
        }

        /// <summary>
        /// Delegiert alle ans Event gebundenen Methoden und startet alle initialen Services.
        /// </summary>
        /// <param name="onKalkulationsBerechnerVerfuegbar">Die Methode zum Aufruf des Starts weiterer Services.</param>
        private void _DelegiereVerfuegbarkeit(Action onKalkulationsBerechnerVerfuegbar)
        {
            // Appends to the delegate, so a null argument leaves no handler and no callback is
            // raised.
            _OnKalkulationsBerechnerVerfuegbar += onKalkulationsBerechnerVerfuegbar;
        }

        /// <summary>
        /// Wandelt den Wert der Option in den Wert des enums der Kalkulationsberechner um.
        /// </summary>
        /// <param name="optiBerechnungsart">Der Wert der Option.</param>
        private KalkulationsBerechnungsart _BestimmeKalkulationsBerechnungsart(int optiBerechnungsart)
        {
            if(_HatDieOptionEinenGueltigenWert(optiBerechnungsart))
            {
                return (KalkulationsBerechnungsart) optiBerechnungsart;
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Prüft ob in der Option ein zur Enum <see cref="KalkulationsBerechnungsart"/> zugehöriger Wert hinterlegt ist.
        /// </summary>
        private bool _HatDieOptionEinenGueltigenWert(int optiBerechnungsart)
        {
            // Only 1 to 6 are accepted. Stored values 0, 7 or higher throw in the caller.
            return optiBerechnungsart > 0 && optiBerechnungsart < 7;
        }

        /// <summary>
        /// Prüft ob der Berechner verfügbar ist.
        /// </summary>
        private bool _IstDerKalkulationsBerechnerVerfuegbar()
        {
            var counter = 0;
            // Polls every 2 seconds. With 120000 ms the loop runs at most 60 times.
            while(!_KalkulationsBerechnungsart.HasValue)
            {
                Thread.Sleep(2000);
                counter += 2000;
                if(counter >= _MaxWartezeit) break;
            }
            // False only when the wait ran out without a mode being set.
            return _KalkulationsBerechnungsart.HasValue;
        }

        /// <summary>
        /// Erstellt eine bestimmte KalkulationsBerechnerFabrik.
        /// </summary>
        /// <param name="kalkulationsBerechnungsart">Die Berechnungsart welche stelle im Programm verwendet werden soll. (Im Programmcode zulässig: für Tests)</param>
        public KalkulationsBerechnerFabrik(ServerParameter serverParameter, 
                                            IOptiService optiService, 
                                            KalkulationsBerechnungsart? kalkulationsBerechnungsart = null)
        {
            _ServerParameter = serverParameter;
            _OptiService = optiService;
            // This constructor registers no callback, so no availability event is raised.
            _HoleOptiBerechnungart(kalkulationsBerechnungsart);
        }

        /// <summary>
        /// Holt die Berechnungsart für die Fabrik. Im Programmcode zulässig: für Tests.
        /// </summary>
        private void _HoleOptiBerechnungart(KalkulationsBerechnungsart? kalkulationsBerechnungsart = null)
        {
            // With no explicit mode, the value comes from option 26 through the option service.
            if(kalkulationsBerechnungsart == null)
            {
                _KalkulationsBerechnungsart = _BestimmeKalkulationsBerechnungsart(_OptiService.HoleIntWert(_ServerParameter, _OptionBerechnungsart));
            } else
            {
                _KalkulationsBerechnungsart = kalkulationsBerechnungsart;
            }

            // Runs after the mode is stored, so handlers can already create calculators.
            if(_OnKalkulationsBerechnerVerfuegbar != null) _OnKalkulationsBerechnerVerfuegbar();
        }
    }
}
