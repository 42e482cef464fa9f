/*
 * Validates a Vert row through two entry points. The field override checks vert_bez for presence,
 * length and a forbidden prefix. It requires vert_vert and vert_filialen only when
 * vert_manuelle_eingabe is false, then appends the base class's results. Pruefe stores the element
 * and list in fields, resets Fehler, and runs the base Pruefe. It then adds KennzeichenVergeben
 * when another list entry uses the same vert_vert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
    /// <summary/>
    public class VertPruefung : PruefungBasis<Vert>, IVertPruefung
    {
        /// <summary>
        /// Set by _Initialisiere on each Pruefe call; _IstVerteilungVorhanden reads both fields, so
        /// they hold the state of the latest call only.
        /// </summary>
        private IList<Vert> _Verteilungen;
        private Vert _AktuelleVerteilung;

        /// <summary/>
        public override FehlerObjekt FuehrePruefungenDurch(Vert element, string propertyName)
        {
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "vert_bez" || string.IsNullOrEmpty(propertyName))
            {
                if (string.IsNullOrEmpty(element.vert_bez))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungFehlt]);
				}
                else if (element.vert_bez.Length > 800)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.VerteilungsbezeichnungZulang]);
				}
                // Manual entries skip the prefix rule. The length and prefix errors are
                // independent, so an 801-character value starting with "G:" gets both.
                if (!string.IsNullOrEmpty(element.vert_bez) && !(element.vert_manuelle_eingabe))
                {
                    // The lowercase forms are uppercased first, so "g:Nord" becomes "G:Nord" and
                    // is rejected the same way as "G:Nord".
                    string eingabe = element.vert_bez.Replace("f:", "F:").Replace("g:", "G:");

                    if (eingabe.StartsWith("G:") || eingabe.StartsWith("F:"))
                    {
						// At most one of the two prefixes can match, so the suffix names exactly
						// the prefix that was found.
						var bezeichnung = "";
						if (eingabe.StartsWith("G:"))
							bezeichnung = " 'G:'";
                        if (eingabe.StartsWith("F:"))
							bezeichnung = " 'F:'";
						fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BezeichnungDarfNichtMitFolgendenBuchstabenAnfangen] + bezeichnung);
					}
                }
            }
			if (propertyName == "vert_vert" || string.IsNullOrEmpty(propertyName))
            {
                // A manual entry may leave the code at 0 or below; otherwise 0 counts as missing.
                if (!element.vert_manuelle_eingabe && element.vert_vert <= 0)
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenFehlt]);
				}
            }
			if (propertyName == "vert_filialen" || string.IsNullOrEmpty(propertyName))
            {
                if (!element.vert_manuelle_eingabe &&
                    string.IsNullOrEmpty(element.vert_filialen))
                {
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.FilialVerteilungFehlt]);
				}
            }
			fehler.AddRange(base.FuehrePruefungenDurch(element, propertyName));
			return fehler;
		}

        /// <summary>
        /// Initialisation must come first: it replaces Fehler with a new FehlerObjekt, and the
        /// duplicate check reads the fields it sets. The returned Fehler is that instance after the
        /// steps below.
        /// </summary>
        public FehlerObjekt Pruefe(Vert element, IList<Vert> liste)
        {
            _Initialisiere(element, liste);
            base.Pruefe(_AktuelleVerteilung);

            if (!_IstVerteilungVorhanden())
            {
                return Fehler;
            }

            _ErstelleFehler();

            return Fehler;
        }

        private void _Initialisiere(Vert element, IList<Vert> liste)
        {
            _AktuelleVerteilung = element;
            Fehler = new FehlerObjekt();
            _Verteilungen = liste;
        }

        /// <summary>
        /// A clash needs the same vert_vert but a different vert_key_vert, so the element's own
        /// entry in the list does not count. Example: the element has vert_vert 5 and key 12. A
        /// list entry with 5/12 is ignored, while an entry with 5/30 makes this return true.
        /// </summary>
        private bool _IstVerteilungVorhanden()
        {
            var verteilungen = _Verteilungen
                .Where(x => x.vert_vert == _AktuelleVerteilung.vert_vert &&
                          x.vert_key_vert != _AktuelleVerteilung.vert_key_vert).ToList();

            return verteilungen.Any();

        }

        private void _ErstelleFehler()
        {
			Fehler.AddRange(new FehlerObjekt(StaticsResourcen.Resourcen[StaticsResourcen.KennzeichenVergeben]));
		}
    }
}
