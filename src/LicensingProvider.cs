using System;
using System.Collections.Generic;
using ElvoNex;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Diese Klasse stellt einen Provider für das Lizenzsystem bereit.
    /// </summary>
    public class LicensingProvider : ILicensingProvider
    {
        private readonly ILizeService _LizeService;
        private ILizenz _Lizenz;

        #region public Methoden
        /// <summary>
        /// Prüft, ob ein Modul lizenziert ist.
        /// </summary>
        /// <param name="lizenz">Die Lizenz, in welcher die Module lizenziert sind.</param>
        /// <param name="module">Der Modul, welchen geprüft werden soll.</param>
        /// <returns>Gibt true zurück, wenn das angegebene Lizenzkennzeichen vorhanden ist.</returns>
        public bool IstModulLizenziert(ILizenz lizenz, HashSet<LizenzModul> module)
        {
            // Every check first validates the licence, so a null licence always logs an error and
            // throws instead of returning false.
            _PruefeLizenz(lizenz);

            return lizenz.IstModulLizenziert(module);
        }

        /// <summary>
        /// Prüft, ob ein Modul lizenziert ist.
        /// </summary>
        /// <param name="lizenz">Die Lizenz, in welcher die Module lizenziert sind.</param>
        /// <param name="modul">Der Modul, welchen geprüft werden soll.</param>
        /// <returns>Gibt true zurück, wenn das angegebene Lizenzkennzeichen vorhanden ist.</returns>
        public bool IstModulLizenziert(ILizenz lizenz, LizenzModul modul)
        {
            _PruefeLizenz(lizenz);

            return lizenz.IstModulLizenziert(modul);
        }

        /// <summary>
        /// Gibt die anzahl lizenzierten Filialen zurück
        /// </summary>
        /// <param name="lizenz">Die Lizenz, in welcher die Filialen lizenziert sind.</param>
        /// <returns>
        /// Gibt die Anzahl an Filiallizenzen zurück
        /// </returns>
        public byte AnzahlLizenzierterFilialen(ILizenz lizenz)
        {
            _PruefeLizenz(lizenz);

            return lizenz.AnzahlFilialen();
        }

        /// <summary>
        /// Berechnet die anzahl lizenzierter Kassenplätze wenn ein Netzwerkkassensytem im Einsatz ist.
        /// </summary>
        /// <param name="lizenz">Die Lizenz, in welcher die Kassen lizenziert sind.</param>
        /// <returns>Die anzahl an lizenzierten Kassen</returns>
        public byte AnzahlLizenzierterKassen(ILizenz lizenz)
        {
            _PruefeLizenz(lizenz);

            return lizenz.AnzahlKassen();
        }

        /// <summary>
        /// Prüft, ob das Modul zum Anlegen von Filialdatensätzen lizenziert ist.
        /// </summary>
        /// <param name="lizenz">Die Lizenz, in welcher die Module lizenziert sind.</param>
        public bool IstFilialNeuanlageLizenziert(ILizenz lizenz)
        {
            _PruefeLizenz(lizenz);
            
            // Wraps the single module in a set to use the set-based check of the licence.
            var modulUeberpruefen = new HashSet<LizenzModul>
                {
                    LizenzModul.FilialNeuanlage
                };

            return lizenz.IstModulLizenziert(modulUeberpruefen);
        }

        /// <summary>
        /// Prüft, ob das Modul zum Anlegen von Kassen lizenziert ist.
        /// </summary>
        /// <param name="lizenz">Die Lizenz, in welcher die Module lizenziert sind.</param>
        public bool IstKasseNeuanlageLizenziert(ILizenz lizenz)
        {
            _PruefeLizenz(lizenz);

            var modulUeberpruefen = new HashSet<LizenzModul>
                {
                    LizenzModul.KasseNeuanlage
                };

            return lizenz.IstModulLizenziert(modulUeberpruefen);
        }
        #endregion public Methoden
        #region private Methoden
        /// <summary>
        /// Prüft, ob die Lizenz vorhanden ist
        /// </summary>
        /// <param name="lizenz">Die zu prüfende Lizenz.</param>
        private void _PruefeLizenz(ILizenz lizenz)
        {
           // The error is logged before throwing so a missing licence is recorded even if the
           // caller swallows the exception.
           if (lizenz == null)
            {
                LogSchreiber.SchreibeLogEintrag(LogLevel.Fehler, "Fehler im LicensingProvider - _PruefeLizenz. Die Lizenz ist null.", string.Empty, "IPOS", null);
                throw new Exception("Fehler im LicensingProvider - _PruefeLizenz. Die Lizenz ist null.");
           }
       }
        #endregion private Methoden
        /// <summary>
        /// Erstellt ein Objekt vom Typ LicensingProvider
        /// </summary>
        /// <param name="lizeService">Der Service zum Laden der Lizenz.</param>
        public LicensingProvider(ILizeService lizeService)
        {
            _LizeService = lizeService;
        }

        /// <summary>
        /// Prüft, ob ein Modul lizenziert ist.
        /// </summary>
        /// <param name="serverParameter">Der Serverparameter wird benötigt um am Server die vorhandene Lizenz zu laden und zu prüfen.</param>
        /// <param name="module">Der Modul, welchen geprüft werden soll.</param>
        /// <returns>Gibt true zurück, wenn das angegebene Lizenzkennzeichen vorhanden ist.</returns>
        public bool IstModulLizenziert(ServerParameter serverParameter, HashSet<LizenzModul> module)
        {
            // The licence is loaded once and cached for the lifetime of this provider; later calls
            // ignore serverParameter.
            _LadeUndSetzeLizenz(serverParameter);

            return IstModulLizenziert(_Lizenz, module);
        }

        /// <summary>
        /// Prüft, ob ein Modul lizenziert ist.
        /// </summary>
        /// <param name="serverParameter">Der Serverparameter wird benötigt um am Server die vorhandene Lizenz zu laden und zu prüfen.</param>
        /// <param name="modul">Der Modul, welchen geprüft werden soll.</param>
        /// <returns>Gibt true zurück, wenn das angegebene Lizenzkennzeichen vorhanden ist.</returns>
        public bool IstModulLizenziert(ServerParameter serverParameter, LizenzModul modul)
        {
            _LadeUndSetzeLizenz(serverParameter);

            return IstModulLizenziert(_Lizenz, modul);
        }

        /// <summary>
        /// Gibt die anzahl lizenzierten Filialen zurück
        /// </summary>
        /// <param name="serverParameter">Der Serverparameter wird benötigt um am Server die vorhandene Lizenz zu laden und zu prüfen.</param>
        /// <returns>
        /// Gibt die Anzahl an Filiallizenzen zurück
        /// </returns>
        public byte AnzahlLizenzierterFilialen(ServerParameter serverParameter)
        {
            _LadeUndSetzeLizenz(serverParameter);

            return AnzahlLizenzierterFilialen(_Lizenz);
        }

        /// <summary>
        /// Berechnet die anzahl lizenzierter Kassenplätze wenn ein Netzwerkkassensytem im Einsatz ist.
        /// </summary>
        /// <param name="serverParameter">Der Serverparameter wird benötigt um am Server die vorhandene Lizenz zu laden und zu prüfen.</param>
        /// <returns>Die anzahl an lizenzierten Kassen</returns>
        public byte AnzahlLizenzierterKassen(ServerParameter serverParameter)
        {
            _LadeUndSetzeLizenz(serverParameter);

            return AnzahlLizenzierterKassen(_Lizenz);
        }


        /// <summary>
        /// Prüft, ob das Modul zum Anlegen von Filialdatensätzen lizenziert ist.
        /// </summary>
        /// <param name="serverParameter">Der Serverparameter wird benötigt um am Server die vorhandene Lizenz zu laden und zu prüfen.</param>
        public bool IstFilialNeuanlageLizenziert(ServerParameter serverParameter)
        {
            _LadeUndSetzeLizenz(serverParameter);

            return IstFilialNeuanlageLizenziert(_Lizenz);
        }

        /// <summary>
        /// Prüft, ob das Modul zum Anlegen von Kassen lizenziert ist.
        /// </summary>
        /// <param name="serverParameter">Der Serverparameter wird benötigt um am Server die vorhandene Lizenz zu laden und zu prüfen.</param>
        public bool IstKasseNeuanlageLizenziert(ServerParameter serverParameter)
        {
            _LadeUndSetzeLizenz(serverParameter);

            return IstKasseNeuanlageLizenziert(_Lizenz);
        }



        private void _LadeUndSetzeLizenz(ServerParameter serverParameter)
        {
            // Without a service and without a cached licence nothing is loaded, and the following
            // check throws.
            if (_Lizenz == null && _LizeService != null)
            {
                //Lizenz vom Server laden
                _Lizenz = _LizeService.LadeLizenz(serverParameter);
            }

            _PruefeLizenz(_Lizenz);
        }
    }
}
