/*
 * Supplies display labels for six grouping level types from option values held on a server.
 * Construction optionally registers a callback and loads at once: it builds one SelectIn criterion
 * on opti_option, records the fetch time, calls the opti service, fills a dictionary that maps
 * option numbers to values, and then invokes the callback. ErmittelBezeichnung reloads when the
 * last fetch is more than one minute old. It then maps the level type to its option number and
 * returns the stored value, falling back to the original text at each step where no label is
 * found. _Bezeichnungen, _Filter and the fetch time are shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen
{
    public class EigenschaftsBezeichnungsBereitsteller : IEigenschaftsBezeichnungsBereitsteller
    {
        #region Felder
        /// <summary>
        /// Keep this list in step with the switch in _ErmittelOptionsnummerAusGruppierungsebeneTyp:
        /// a number that is fetched but not mapped is never looked up.
        /// </summary>
        private const string _Optionen = "522,523,524,525,526,527";
        private readonly ServerParameter _ServerParameter;
        private Dictionary<int, string> _Bezeichnungen;
        private IOptiService _OptiService;
        private Action OnBezeichnungsTexteVerfügbar;
        /// <summary>
        /// The maximum label age is one minute.
        /// </summary>
        private readonly TimeSpan _MaxAlterTexte = new TimeSpan(0, 1, 0);
        private List<Filterkriterium> _Filter;
        private DateTime _ZeitpunktDesHolensDerOptionen;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// The callback is registered before the fetch, so it already fires once inside the
        /// constructor, before the caller holds the new instance.
        /// </summary>
        public EigenschaftsBezeichnungsBereitsteller(ServerParameter serverParameter, IOptiService optiService, Action onBezeichnungsTexteVerfügbar)
        {
            _ServerParameter = serverParameter;
            _OptiService = optiService;
            _DelegiereBezeichnungsTexteVerfügbar(onBezeichnungsTexteVerfürbar: onBezeichnungsTexteVerfügbar);
            _HoleBezeichnungenVomServer();
        }

        #endregion

        #region IEigenschaftsBezeichnungsBereitsteller

        /// <summary>
        /// The age check runs on every call, and a reload runs on the calling thread before the
        /// text is resolved.
        /// </summary>
        public string ErmittelBezeichnung(GruppierungsebeneTyp eigenschaft, string originaltext)
        {
            if(_MuessenDieBezeichnungerErneutGeholtWerden())
            {
                _HoleBezeichnungenVomServer();
            }

            return _TextErmitteln(eigenschaft, originaltext);
        }

        #endregion

        #region interne Methoden

        private bool _MuessenDieBezeichnungerErneutGeholtWerden()
        {
            // Strictly greater: labels fetched 61 seconds ago are reloaded, while labels exactly
            // 60 seconds old are not.
            return (DateTime.Now - _ZeitpunktDesHolensDerOptionen) > _MaxAlterTexte;
        }

        private void _PruefeOriginalText(string originaltext)
        {
            // Throws ArgumentNullException for an empty string as well as for null.
            if (string.IsNullOrEmpty(originaltext))
            {
                throw new ArgumentNullException("originaltext");
            }
        }

        private bool _IstDerGruppierungsEbenenTypNichtEinerDerMoeglichen(GruppierungsebeneTyp eigenschaft)
        {
            return eigenschaft != GruppierungsebeneTyp.Weite && eigenschaft != GruppierungsebeneTyp.Erlebnisbereich && eigenschaft != GruppierungsebeneTyp.Absatz
                                 && eigenschaft != GruppierungsebeneTyp.Form && eigenschaft != GruppierungsebeneTyp.Sohle && eigenschaft != GruppierungsebeneTyp.Futter;
        }

        private string _TextErmitteln(GruppierungsebeneTyp eigenschaft, string originaltext)
        {
            // This check comes before the text check, so types outside the six pass even a null
            // originaltext through unchanged. Only the six mapped types require non-empty text.
            if (_IstDerGruppierungsEbenenTypNichtEinerDerMoeglichen(eigenschaft))
            {
                return originaltext;
            }

            _PruefeOriginalText(originaltext);

            return _ErmittelDieBezeichnung(eigenschaft, originaltext);
        }

        private void _HoleBezeichnungenVomServer()
        {
            _ErstelleFilterkriterium();
            _HoleBezeichnungen();
        }

        private string _ErmittelDieBezeichnung(GruppierungsebeneTyp eigenschaft, string originaltext)
        {
            // Falls back to the original text when nothing is loaded, when the option is missing
            // and when its stored value is empty.
            if (_Bezeichnungen == null || _Bezeichnungen.Count == 0)
            {
                return originaltext;
            }

            short optionsnummer = _ErmittelOptionsnummerAusGruppierungsebeneTyp(eigenschaft);

            if (optionsnummer == -1)
            {
                return originaltext;
            }

            if (_Bezeichnungen.ContainsKey(optionsnummer) && !string.IsNullOrEmpty(_Bezeichnungen[optionsnummer]))
            {
                return _Bezeichnungen[optionsnummer];
            }

            return originaltext;
        }

        private short _ErmittelOptionsnummerAusGruppierungsebeneTyp(GruppierungsebeneTyp typ)
        {
            switch (typ)
            {
                case GruppierungsebeneTyp.Erlebnisbereich:
                    return 523;
                case GruppierungsebeneTyp.Weite:
                    return 522;
                case GruppierungsebeneTyp.Absatz:
                    return 524;
                case GruppierungsebeneTyp.Form:
                    return 525;
                case GruppierungsebeneTyp.Sohle:
                    return 526;
                case GruppierungsebeneTyp.Futter:
                    return 527;
                default:
                    return -1;
            }
        }

        private void _ErstelleFilterkriterium()
        {
            // The filter is rebuilt with the same content on every fetch.
            _Filter = new List<Filterkriterium>
                        {
                        new Filterkriterium {Tabellenfeld = "opti_option", Operator = Operator.SelectIn, Wert = _Optionen, Filtertyp = Filtertyp.Und}
                        };
        }

        private void _DelegiereBezeichnungsTexteVerfügbar(Action onBezeichnungsTexteVerfürbar)
        {
            // += combines delegates, so a null argument leaves the callback unset.
            OnBezeichnungsTexteVerfügbar += onBezeichnungsTexteVerfürbar;
        }

        private void _ErstelleBezeichnungsListe(IEnumerable<Opti> optionen)
        {
            // A new dictionary is assigned before it is filled. A duplicate option number makes
            // Add throw, which leaves a partly filled dictionary and skips the callback.
            lock (this)
            {
                _Bezeichnungen = new Dictionary<int, string>();

                foreach (Opti opti in optionen)
                {
                    _Bezeichnungen.Add(opti.opti_option, opti.opti_wert);
                }
            }
            // The callback runs outside the lock, after the dictionary is complete.
            if (OnBezeichnungsTexteVerfügbar != null)
            {
                OnBezeichnungsTexteVerfügbar();
            }
        }
        #region Unterkonstruktoren

        /// <summary>
        /// Without a callback, OnBezeichnungsTexteVerfügbar stays null and the invocation in
        /// _ErstelleBezeichnungsListe is skipped.
        /// </summary>
        public EigenschaftsBezeichnungsBereitsteller(ServerParameter serverParameter, IOptiService optiService)
        {
            _ServerParameter = serverParameter;
            _OptiService = optiService;
            _HoleBezeichnungenVomServer();
        }

        #endregion
        #region Server

        private void _HoleBezeichnungen()
        {
            // The time is taken before the service call, so if the call throws, the next reload
            // still waits a full minute while the previous labels stay in place.
            _ZeitpunktDesHolensDerOptionen = DateTime.Now;
            ObservableCollection<Opti> optionen = _OptiService.HoleAlleFuerFilter(_ServerParameter, _Filter);
            _ErstelleBezeichnungsListe(optionen);
        }

        #endregion

        #endregion
    }
}
