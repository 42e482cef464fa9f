using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Stellt öffentliche statische Methoden zur Verfügung, anhand derer geprüft werden kann, ob ein Anwender Formular-, System- oder
    /// Vorgangsberechtigungen hat.
    /// </summary>
    public static class AuthorizationProvider
    {
        public static List<Menuepunkt> Menuepunkte { get; set; }

        /// <summary>
        /// Prüft, ob der Anwender Berechtigung für ein bestimmtes Formular hat
        /// </summary>
        /// <param name="fobekeyformular">Der Formularschlüssel der Formularberechtigung, für den geprüft werden soll.</param>
        /// <param name="fobekeyberechtigung">Der Berechtigungsschlüssel der Formularberechtigung, für den geprüft werden soll.</param>
        /// <param name="effektiveBerechtigungen">Die effektiven Berechtigungen des Anwenders.</param>
        public static bool HatFormularberechtigung(string fobekeyformular, string fobekeyberechtigung, EffektiveBerechtigungen effektiveBerechtigungen)
        {
            // A missing form key always denies access, even for users with all permissions.
            if (string.IsNullOrEmpty(fobekeyformular))
            {
                return false;
            }

            fobekeyformular = AbhaengigeFormularberechtigungen.ErmittleAbhaengigesFormular(fobekeyformular);
            if (fobekeyformular == null)
            {
                // Forms mapped to null are permitted without looking at the user's permissions,
                // even when effektiveBerechtigungen is null.
                return true;
            }

            // Null permissions always deny; a user with DarfAlles passes every check without the
            // lists being searched.
            return effektiveBerechtigungen != null && (DarfAlles(effektiveBerechtigungen) ||
				effektiveBerechtigungen.Formularberechtigungen.Any(x => x.fobe_key_formular == fobekeyformular && 
                                                                        x.fobe_key_berechtigung == fobekeyberechtigung));
        }

        /// <summary>
        /// Prüft, ob der Anwender eine bestimmte Systemberechtigung hat.
        /// </summary>
        /// <param name="sybekeyberechtigung">Der Berechtigungsschlüssel der Systemberechtigung, für den geprüft werden soll.</param>
        /// <param name="effektiveBerechtigungen">Die effektiven Berechtigungen des Anwenders.</param>
        public static bool HatSystemberechtigung(string sybekeyberechtigung, EffektiveBerechtigungen effektiveBerechtigungen)
        {
			return effektiveBerechtigungen != null && (DarfAlles(effektiveBerechtigungen) ||
				effektiveBerechtigungen.Systemberechtigungen.Any(x => x.sybe_key_berechtigung == sybekeyberechtigung));
        }

        /// <summary>
        /// Prüft, ob der Anwender Berechtigung für einen bestimmten Vorgang hat
        /// </summary>
        /// <param name="vorgang">Der Vorgang, für den geprüft werden soll.</param>
        /// <param name="effektiveBerechtigungen">Die effektiven Berechtigungen des Anwenders.</param>
        public static bool HatBerechtigungFuerVorgang(SystemVorgaenge.SystemVorgang vorgang, EffektiveBerechtigungen effektiveBerechtigungen)
        {
			return effektiveBerechtigungen != null && (DarfAlles(effektiveBerechtigungen) ||
				effektiveBerechtigungen.Systemberechtigungen.Any(x => x.sybe_key_berechtigung == vorgang.Vorgang));
        }

        /// <summary>
        /// Prüft, ob der Anwender Berechtigung für eine Filiale hat
        /// </summary>
        /// <param name="filiale">Die Filiale, für die geprüft werden soll.</param>
        /// <param name="effektiveBerechtigungen">Die effektiven Berechtigungen des Anwenders.</param>
        public static bool HatBerechtigungFuerFiliale(Fili filiale, EffektiveBerechtigungen effektiveBerechtigungen)
        {
            // Branch permissions are stored as system permissions keyed by the branch key in
            // invariant culture, e.g. branch 12 matches the key "12". A null branch throws unless
            // DarfAlles is set.
            return effektiveBerechtigungen != null && (DarfAlles(effektiveBerechtigungen) ||
                                                       effektiveBerechtigungen.Systemberechtigungen.Any(x => x.sybe_key_berechtigung == filiale.fili_key_fili.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Prüft, ob der Anwender Berechtigung für eine Auswertung hat
        /// </summary>
        /// <param name="aubekeyberechtigung">Der Berechtigungsschlüssel der Auswertungsberechtigung, für den geprüft werden soll.</param>
        /// <param name="effektiveBerechtigungen">Die effektiven Berechtigungen des Anwenders.</param>
        public static bool HatBerechtigungFuerAuswertung(string aubekeyberechtigung, EffektiveBerechtigungen effektiveBerechtigungen)
        {
            return effektiveBerechtigungen != null && (DarfAlles(effektiveBerechtigungen) ||
                                                       effektiveBerechtigungen.Auswertungberechtigungen.Any(x => x.aube_key_berechtigung == aubekeyberechtigung));
        }

		/// <summary>
		/// Prüft, ob der Anwender alle Berechtigungen hat, d.h. ein Administrator oder sogenannter Supervisor ist.
		/// </summary>
		/// <param name="effektiveBerechtigungen">Die effektiven Berechtigungen des Anwenders.</param>
		public static bool DarfAlles(EffektiveBerechtigungen effektiveBerechtigungen)
		{
			// Throws on null; the public checks guard against null before calling this.
			return effektiveBerechtigungen.DarfAlles;
		}
	}
}
