using System.Collections.ObjectModel;
using System.Linq;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Holds the last loaded VAT entry or VAT list per country and notifies bound views when the
    /// properties change.
    /// </summary>
    public class MwstHelper : NotifyPropertyChangedBase, IMwstHelper
    {
        #region Felder

        private ServerParameter _ServerParameter;
        private IMwstService _MwstService;

        private string _Land;
        private ObservableCollection<Mwst> _MwstListe;
        private Mwst _MwSt;
        private IFiliService _FiliService;

        #endregion

        #region Properties

        /// <summary>
        /// Ruft das Land ab oder legt es fest.
        /// </summary>
        public string Land
        {
            get { return _Land; }
            set
            {
                _Land = value;
                OnPropertyChanged(() => Land);
            }
        }

        /// <summary>
        /// Ruft den Delegate auf, wenn die Mehrwertsteuerliste aus der Datenbank geladen wurde.
        /// </summary>
        public System.Action OnMwstListeGeladen { get; set; }

        /// <summary>
        /// Ruft die Liste aller Mehrwertsteuern in Abhängigkeit des Landes ab oder erstellt sie.
        /// </summary>
        public ObservableCollection<Mwst> MwstListe
        {
            get { return _MwstListe; }
            set
            {
                _MwstListe = value;
                OnPropertyChanged(() => MwstListe);
            }
        }

        /// <summary>
        /// Ruft den Delegate auf, wenn die Mehrwertsteuer aus der Datenbank geladen wurde.
        /// </summary>
        public System.Action<Mwst> OnMwStGeladen { get; set; }

        /// <summary>
        /// Ruft die Mehrwertsteuer in Abhängigkeit des Landes und des MwkzSchlüssels ab oder erstellt sie.
        /// </summary>
        public Mwst MwSt
        {
            get { return _MwSt; }
            set
            {
                _MwSt = value;
                OnPropertyChanged(() => MwSt);
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// The branch service is not injected here; it is only set by the branch overload of
        /// BestimmeMwstFuer.
        /// </summary>
        public MwstHelper(IMwstService mwstService, System.Action<Mwst> onMwStGeladen)
        {
            _MwstService = mwstService;
            OnMwStGeladen = onMwStGeladen;
        }

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// Holt ausgehend von der Kombination Land und Mehrwertsteuerkennzeichnung die Mehrwertsteuer mit allen Prozentsätzen aus der Datenbank. Die letzte geladene Mehrwertsteuer ist in der Eigenschaft MwSt der Klasse enthalten. Über den Delegate OnMwStGeladen kann die aufrufende Instanz reagieren, sobald die Mehrwertsteuer geladen wurde.
        /// </summary>
        /// <param name="parameter">Ein Parameterobjekt, das alle notwendigen Informationen zum Server enthält.</param>
        /// <param name="land">Das Land, für welches die Mehrwertsteuern geladen werden soll.</param>
        /// <param name="keyMwkz">Der Schlüssel der Mehrwertsteuer (kZ).</param>
        public void BestimmeMwstFuer(ServerParameter parameter, string land, short keyMwkz)
        {
            // The server parameter is stored in a field here and reused by every later load, so it
            // must be checked before any service call.
            _PruefeServerParameter(parameter);
            _PruefeLand(land);
            _HoleMwstFuerLandUndKey(land, keyMwkz);
        }

        /// <summary>
        /// Holt aus der in diesem Helper vorhandenen Mehrwertsteuerliste den konkreten Mehrwertsteuersatz der als Parameter übergeben wird.
        /// </summary>
        /// <param name="land">Das Land, in welchem sich die Firma befindet.</param>
        /// <param name="keyMwkz">Der Schlüssel der Mehrwertsteuer (kZ).</param>
        public decimal HoleMwstProzentAusDerMwstListe(string land, short keyMwkz)
        {
            _PruefeLand(land);

            // MwstListe must already be loaded through HoleFuerLand or the branch overload,
            // otherwise this throws on a null list. Only entries of the given land count.
            var mwst = MwstListe.FirstOrDefault(o => o.mwst_land == land && o.mwst_key_mwkz == keyMwkz);
            // An unknown key or land yields 0.00 rather than an error, so a missing VAT entry looks
            // like a zero rate.
            return mwst == null ? 0.00m : mwst.mwst_proz;
        }

        /// <summary>
        /// Holt ausgehend vom Land alle für diese Länderkombination möglichen Mehrwertsteuern (kZ) mit allen Prozentsätzen aus der Datenbank. Die letzte geladene Mehrwertsteuerliste ist in der Eigenschaft MwstListe der Klasse enthalten.
        /// </summary>
        /// <param name="parameter">Ein Parameterobjekt, das alle notwendigen Informationen zum Server enthält.</param>
        /// <param name="land">Das Land, für welches die Mehrwertsteuern geladen werden soll.</param>
        public void HoleFuerLand(ServerParameter parameter, string land)
        {
            _PruefeServerParameter(parameter);
            _PruefeLand(land);

            // Returns early when the list of this country is already loaded.
            if (Land == land)
            {
                return;
            }

            _HoleFuerLand(land);
        }

        private void _PruefeServerParameter(ServerParameter parameter)
        {
            if (parameter == null)
            {
                throw new System.ArgumentNullException("parameter");
            }
            _ServerParameter = parameter;
        }

        private void _PruefeLand(string land)
        {
            if (string.IsNullOrEmpty(land))
            {
                throw new System.ArgumentException(StaticsResourcen.Resourcen["Das_Land_darf_nicht_leer_sein"]);
            }
        }

        private void _HoleMwstFuerLandUndKey(string land, short keyMwkz)
        {
            MwSt = _MwstService.HoleFuerLandUndKey(_ServerParameter, land, keyMwkz);
            if (OnMwStGeladen != null)
            {
                OnMwStGeladen(_MwSt);
            }
        }

        private void _HoleFuerLand(string land)
        {
            MwstListe = _MwstService.HoleMwstFuerLand(_ServerParameter, land);
            Land = land;
            if (OnMwstListeGeladen != null)
            {
                OnMwstListeGeladen();
            }
        }

        #endregion

	    #region Hole MwSt für eine Filiale
	    /// <summary>
	    /// Holt die Filiale zum angegebenen Schlüssel.
	    /// </summary>
	    /// <param name="filiKeyFili">Key der Filiale</param>
	    /// <returns>Die gefundene Filiale</returns>
	    private Fili _HoleMwstFuerFiliale(int filiKeyFili)
	    {
			var listeFili = _FiliService.HoleAlleFuerFilter(_ServerParameter, _ErstelleFilterFuerFiliale(filiKeyFili));
			// Returns null when no branch matches the key.
			var fili = listeFili.FirstOrDefault();
		    return fili;
	    }
	    /// <summary>
	    /// Bestimmt die Mehrwertsteuer für eine Filiale.
	    /// </summary>
	    /// <param name="parameter">Ein Parameterobjekt, das alle notwendigen Informationen zum Server enthält.</param>
	    /// <param name="filiKeyFili">Key der Filiale</param>
	    /// <param name="filiService">Der Service zum Laden der Filiale.</param>
	    public void BestimmeMwstFuer(ServerParameter parameter, int filiKeyFili, IFiliService filiService)
	    {
		    _PruefeServerParameter(parameter);

		    // The branch service is kept in a field because _HoleMwstFuerFiliale reads it from
		    // there.
		    _FiliService = filiService;
		   var fili = _HoleMwstFuerFiliale(filiKeyFili);
		   // Loads the VAT list of the branch's country; an unknown branch key makes fili null and
		   // this line throws.
		   _HoleFuerLand(fili.fili_land);
	    }

	    private System.Collections.Generic.List<Filterkriterium> _ErstelleFilterFuerFiliale(int filiKeyFili)
	    {
		    var filter = new Filterkriterium
		    {
				
			    Filtertyp = Filtertyp.Sonstige,
			    Operator = Operator.SelectIn,
			    Tabellenfeld =  "fili_key_fili",
			    Wert = string.Join(",", filiKeyFili)
		    };

			return new System.Collections.Generic.List<Filterkriterium> {filter};
	    }
	    #endregion

	}
}
