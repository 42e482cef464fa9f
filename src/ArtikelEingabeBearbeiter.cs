/*
 * Splits a free-text article entry into quantity, article number, size and finish, and builds the
 * entry text back from the stored values. ZerlegeArtikelEingabe resets every value to its default
 * and trims the text. It then strips the quantity before "*", the size after "+" and the finish
 * after "#", each step passing the shortened text to the next, and hands the rest to the article
 * number step. The property setters ignore zero and empty values, so an absent or unparsable part
 * keeps its default. The Erstelle methods read the same fields and rebuild "Menge*ArtNr+Groesse".
 */
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class ArtikelEingabeBearbeiter : IArtikelEingabeBearbeiter
    {
        /// <summary>
        /// The text defaults are all empty, so a freshly reset instance counts as default in
        /// _SindAlleWerteDefault as long as the quantity equals DefaultMenge.
        /// </summary>
        private static readonly string _DefaultArtNr = string.Empty;
        private static readonly string _DefaultGroesse = string.Empty;
        private static readonly string _DefaultAusfuehrung = string.Empty;
        
        private int _Menge;
	    private string _Artikelnummer;
        private string _Groesse;
        private string _Ausfuehrung;
        private bool _NurArtikelNrAnzeigen;
        /// <summary>
        /// Quantity used on every reset; it starts at 1 in the constructor and, unlike the Menge
        /// setter, is not checked for zero, so setting it to 0 makes resets store 0 and drops the
        /// quantity prefix from the built strings.
        /// </summary>
        private int _DefaultMenge;

        public int Menge
        {
            get { return _Menge; }
            set
            {
                // A zero leaves the previous quantity in place, so "0*123" keeps the default
                // quantity; negative values are stored.
                if (value == 0) return;
                _Menge = value;
            }
        }
        public string Artikelnummer
        {
            get { return _Artikelnummer; }
            set
            {
                // Null or empty input is ignored and the current value stays; SetzeWerte relies on
                // this to leave absent parts at their defaults.
                if (string.IsNullOrEmpty(value)) return;
                _Artikelnummer = value;
            }
        }
        public string Groesse
        {
            get { return _Groesse; }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                _Groesse = value;
            }
        }
        public string Ausfuehrung
        {
            get { return _Ausfuehrung; }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                _Ausfuehrung = value;
            }
        }

        public bool NurArtikelNrAnzeigen
        {
            get { return _NurArtikelNrAnzeigen; }
            set { _NurArtikelNrAnzeigen = value; }
        }

        public int DefaultMenge
        {
            get { return _DefaultMenge; }
            set { _DefaultMenge = value; }
        }

        public ArtikelEingabeBearbeiter()
        {
            // DefaultMenge must be set before _InitialisiereWerte, because the reset copies it
            // into the quantity; in the other order the instance would start with quantity 0.
            _NurArtikelNrAnzeigen = false;
            _DefaultMenge = 1;
            _InitialisiereWerte();
        }

        public void ZerlegeArtikelEingabe(string text)
        {
            // Resetting first means that null or empty text leaves every value at its default
            // rather than keeping the previous entry.
            _InitialisiereWerte();

	        if(string.IsNullOrEmpty(text)) return;

            var eingabe = text.Trim();
            // The order matters: the quantity is the text before "*" and goes first, and the size
            // step runs before the finish step, so "3*12345#rot+XL" gives size "XL" and finish
            // "rot", while "3*12345+XL#rot" gives size "XL#rot" and no finish.
            eingabe = _ErmittelDieMenge(eingabe);
            eingabe = _ErmittelDieGroesse(eingabe);
            eingabe = _ErmittleDieAusfuehrung(eingabe);
            // Whatever is left after the separators are removed goes to the overridable article
            // number step.
            _ErmittelDieArtikelnummer(eingabe);
        }

        public string ErstelleArtikelEingabeString()
        {
            // Returns empty when the quantity equals DefaultMenge and article number and size are
            // empty; the finish is neither checked here nor written into the result.
            if (  _SindAlleWerteDefault()) return string.Empty; 
            if (_NurArtikelNrAnzeigen)
            {
                return _StelleSicherDasKeinTrennzeichenAmEndeSteht(_ErstelleArtikelNrString());
            }
            // Example: Menge 3, Artikelnummer "12345", Groesse "XL" gives "3*12345+XL"; with only
            // Menge 3 set, "3*" is cut to "3". The quantity is written whenever it is non-zero,
            // even when it equals the default.
            var artikelString = _ErstelleMengenString();
            artikelString += _ErstelleArtikelNrString();
            artikelString += _ErstelleGroessenString();
            return _StelleSicherDasKeinTrennzeichenAmEndeSteht(artikelString);
        }

        /// <summary>
        /// Builds the same text as ErstelleArtikelEingabeString, since _ErstelleFurniturNrString
        /// also returns the trimmed article number.
        /// </summary>
        public string ErstelleFurniturEingabeString()
        {
            if (_SindAlleWerteDefault()) return string.Empty;
            if (_NurArtikelNrAnzeigen)
            {
                return _StelleSicherDasKeinTrennzeichenAmEndeSteht(_ErstelleArtikelNrString());
            }
            var artikelString = _ErstelleMengenString();
            artikelString += _ErstelleFurniturNrString();
            artikelString += _ErstelleGroessenString();
            return _StelleSicherDasKeinTrennzeichenAmEndeSteht(artikelString);
        }

        public void SetzeWerte(int menge, string artikelNr, string groesse)
        {
            // Resets first, then assigns through the setters, so a 0 quantity or empty strings
            // keep the defaults instead of the previous values; the finish is always reset to
            // empty.
            _InitialisiereWerte();
            Menge = menge;
            Artikelnummer = artikelNr;
            Groesse = groesse;
        }

        /// <summary>
        /// Receives the text left after quantity, size and finish are removed; it writes the field
        /// directly, so the setter's rule against empty values does not apply here, and derived
        /// classes may replace this step.
        /// </summary>
        protected virtual void _ErmittelDieArtikelnummer(string eingabe)
        {
            _Artikelnummer = eingabe.LiefereArtNrOhneTrennzeichen();
        }

        private void _InitialisiereWerte()
        {
            _Menge = _DefaultMenge;
            _Artikelnummer = _DefaultArtNr;
            _Groesse = _DefaultGroesse;
            _Ausfuehrung = _DefaultAusfuehrung;
        }

        private bool _SindAlleWerteDefault()
        {
            if (_Menge != _DefaultMenge) return false;
            if (_Artikelnummer != _DefaultArtNr) return false;
            return _Groesse == _DefaultGroesse;
        }

        /// <summary>
        /// Checks only "+" and "*"; a trailing "#" is not treated as a separator.
        /// </summary>
        private bool _IstDasLetzteZeichenEinTrennzeichen(string eingabe)
        {
            return eingabe.EndsWith("+") || eingabe.EndsWith("*");
        }

        /* ----------------
         * Ermittelung der Größe
         */
        private bool _EnthaeltDieEingabeNichtDasGroessenTrennzeichen(string eingabe)
        {
            return ! eingabe.Contains("+");
        }
        /* ----------------
         * Ermittelung der Ausfuehrung
         */
        private bool _EnthaeltDieEingabeNichtDasAusfuehrungTrennzeichen(string eingabe)
        {
            return !eingabe.Contains("#");
        }
        /* ----------------
         * Ermittelung der Menge
         */
        private bool _EnthaeltDieEingabeNichtDasMengenTrennzeichen(string eingabe)
        {
            return ! eingabe.Contains("*");
        }
        private string _ErmittelDieGroesse(string eingabe)
        {
	        if (_EnthaeltDieEingabeNichtDasGroessenTrennzeichen(eingabe)) 
                return eingabe;

	        var positiongroesseVonPlus = eingabe.IndexOf("+", System.StringComparison.Ordinal);
            // A "+" as the last character has no size after it: the text before it is returned and
            // the size keeps its default, so "12345+" yields "12345".
            if (positiongroesseVonPlus >= eingabe.Length - 1)
            {
                return eingabe.Substring(0, positiongroesseVonPlus).Trim();
            }

            // Everything after the first "+" becomes the size, untrimmed and including any later
            // "+" or "#"; the built string trims it again.
            Groesse = eingabe.Substring(positiongroesseVonPlus + 1);
            return eingabe.Substring(0, positiongroesseVonPlus).Trim();
        }
        private string _ErmittleDieAusfuehrung(string eingabe)
        {
	        if (_EnthaeltDieEingabeNichtDasAusfuehrungTrennzeichen(eingabe)) 
                return eingabe;

	        var positionAusfuehrung = eingabe.IndexOf("#", System.StringComparison.Ordinal);
            // A trailing "#" with nothing after it is dropped, and the finish keeps its default.
            if (positionAusfuehrung >= eingabe.Length - 1)
            {
                return eingabe.Substring(0, positionAusfuehrung).Trim();
            }

            Ausfuehrung = eingabe.Substring(positionAusfuehrung + 1);
            return eingabe.Substring(0, positionAusfuehrung).Trim();
        }
        private string _ErmittelDieMenge(string eingabe)
        {
	        if (_EnthaeltDieEingabeNichtDasMengenTrennzeichen(eingabe))
                return eingabe;

	        var positionMenge = eingabe.IndexOf("*", System.StringComparison.Ordinal);

	        // A leading "*" has no quantity before it; the text is returned whole, "*" included,
	        // and the quantity stays at its default.
	        if (positionMenge == 0)
                return eingabe.Trim();

	        // The part before the first "*" is parsed; a non-number such as "x*123" leaves the
	        // quantity unchanged, but the prefix is still removed and "123" continues.
	        _UebernehmeMengeAus(eingabe.Substring(0, positionMenge));
            return eingabe.Substring(positionMenge + 1).Trim();
        }
        private void _UebernehmeMengeAus(string menge)
        {
            int umenge;
            var result = int.TryParse(menge, out umenge);
            if (result)
            {
                Menge = umenge;
            }
        }
        /* ----------------
         * Erstellung des Artikeleingabe-Strings, 
         * der für die Eingabemaske benötigt wird.
         */
        private string _ErstelleMengenString()
        {
            string mengenString = string.Empty;
            // A zero quantity, reachable only through DefaultMenge 0, writes no prefix.
            if (_Menge != 0)
            {
                mengenString = _Menge.ToString();
                mengenString += "*";
            }
            return mengenString;
        }
		private string _ErstelleArtikelNrString()
	    {
	        return _Artikelnummer.Trim();
	    }
	    private string _ErstelleFurniturNrString()
	    {
	        return _Artikelnummer.Trim();
	    }
        private string _ErstelleGroessenString()
        {
            string groesse = string.Empty;
            // Only a non-empty size adds "+" followed by the trimmed size.
            if (! string.IsNullOrEmpty(_Groesse))
            {
                if ( ! groesse.StartsWith("+"))
                {
                    groesse += "+";
                }
                groesse += _Groesse.Trim();
            }
            return groesse;
        }
        private string _StelleSicherDasKeinTrennzeichenAmEndeSteht(string text)
        {
            // Removes one trailing "+" or "*" only, so an empty article number after "3*" leaves
            // no dangling separator.
            if (_IstDasLetzteZeichenEinTrennzeichen(text))
            {
	            text = text.Substring(0, text.Length - 1);
            }
            return text;
        }
    }
}
